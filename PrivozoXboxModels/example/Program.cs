/*
 * Deserializes one access-rules XML file into an AccessRuleRootModel with XmlSerializer, then
 * prints each rule's name and access, followed by its exceptions' match mode and conditions when
 * it has exceptions.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models.Example
{
    /// <summary>
    /// Reads the access-rules XML file named on the command line and prints each rule.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: AccessRulesExample FILE.xml");
                // Exit code 2 marks a wrong argument count, and 0 marks a completed listing.
                return 2;
            }

            AccessRuleRootModel root;
            // The stream is closed as soon as deserialization ends, before any printing.
            using (var stream = File.OpenRead(args[0]))
                root = (AccessRuleRootModel)new XmlSerializer(typeof(AccessRuleRootModel)).Deserialize(stream);

            foreach (RuleModel rule in root.Rules)
            {
                Console.WriteLine("rule {0}: access {1}", rule.Name, rule.Access);
                // A rule whose Exceptions is null prints only its name and access line.
                if (rule.Exceptions == null)
                    continue;
                Console.WriteLine("  exceptions match {0}", rule.Exceptions.Match);
                foreach (ConditionModel condition in rule.Exceptions.Conditions)
                    Console.WriteLine("    condition {0} = {1}", condition.ScopeType, condition.Value);
            }
            return 0;
        }
    }
}
