/*
 * Bundles a titled list of string choices with a callback that receives the chosen string.
 */
using System;
using System.Collections.Generic;

namespace Privozo.Xbox.Models
{
    public class OptionSelectorData
    {
        public IList<string> Options { get; set; }
        public string Title { get; set; }
        public Action<string> NotificationCallback { get; set; }
        /// <summary>
        /// The backing field gives a default of true, which holds unless a caller sets the property
        /// to false.
        /// </summary>
        private bool _navigateBackAfterSelection = true;
        public bool NavigateBackAfterSelection { get { return _navigateBackAfterSelection; } set { _navigateBackAfterSelection = value; } }
    }
}
