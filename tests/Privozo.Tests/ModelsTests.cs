/*
 * Reads the CMS models with XmlSerializer and the geo model with Json.NET. It checks enum parsing,
 * a model round trip, thumbnail templates, which JSON fields are kept, and property-change notice.
 * ReadXml deserializes one document string as the given root type for each XML test.
 */
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Privozo.Xbox.Models;
using Xunit;
using MatchType = Privozo.Xbox.Models.MatchType;

namespace Privozo.Tests
{
    /// <summary>
    /// The models read as the app reads them: XmlSerializer for the CMS documents, Json.NET for geo info.
    /// </summary>
    public class ModelsTests
    {
        static T ReadXml<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// Three rules: the first uses valid values in odd case, the second has valid attribute
        /// names with unknown values, and the third omits access and scope and leaves match empty.
        /// The last two are expected to read as None.
        /// </summary>
        const string Rules =
            "<access_rules>" +
            "<rule name='geo' access='PRIVATE'><exceptions match='any'>" +
            "<condition scope='video_type' value='clip'/><condition scope='Country' value='US'/></exceptions></rule>" +
            "<rule name='misspelt' access='pubilc'><exceptions match='every'><condition scope='planet' value='x'/></exceptions></rule>" +
            "<rule name='bare'><exceptions match=''><condition value='y'/></exceptions></rule>" +
            "</access_rules>";

        [Fact]
        public void AccessRulesReadWithCaseInsensitiveEnumsAndNoneForBadValues()
        {
            var rules = ReadXml<AccessRuleRootModel>(Rules).Rules;

            Assert.Equal(3, rules.Count);
            Assert.Equal("geo", rules[0].Name);
            // PRIVATE, any, video_type and Country parse regardless of case.
            Assert.Equal(RuleAccessType.Private, rules[0].Access);
            Assert.Equal(MatchType.Any, rules[0].Exceptions.Match);
            Assert.Equal(new[] { ScopeType.Video_Type, ScopeType.Country },
                rules[0].Exceptions.Conditions.ConvertAll(c => c.ScopeType));
            Assert.Equal("US", rules[0].Exceptions.Conditions[1].Value);

            // GetRange(1, 2) takes the second and third rules.
            foreach (var rule in rules.GetRange(1, 2))
            {
                Assert.Equal(RuleAccessType.None, rule.Access);
                Assert.Equal(MatchType.None, rule.Exceptions.Match);
                Assert.Equal(ScopeType.None, rule.Exceptions.Conditions[0].ScopeType);
            }
        }

        [Fact]
        public void WatchlistRootHoldsRulesAndVideoModelRoundTrips()
        {
            // The watchlist root wraps the same access_rules element one level down.
            var root = ReadXml<AccessRuleWatchlistRootModel>("<root>" + Rules + "</root>");
            Assert.Equal("misspelt", root.AccessRules.Rules[1].Name);

            var video = new VideoModel { Length = 90, VideoType = VideoType.ShortForm, AccessRules = root.AccessRules };
            var writer = new StringWriter();
            new XmlSerializer(typeof(VideoModel)).Serialize(writer, video);
            // Written out and read back, the video keeps its length, its type and its nested
            // rules.
            var copy = ReadXml<VideoModel>(writer.ToString());

            Assert.Equal(90, copy.Length);
            Assert.Equal(VideoType.ShortForm, copy.VideoType);
            Assert.Equal(MatchType.Any, copy.AccessRules.Rules[0].Exceptions.Match);
            Assert.Equal("US", copy.AccessRules.Rules[0].Exceptions.Conditions[1].Value);
        }

        [Fact]
        public void ThumbnailTemplateTakesTheFrameNumberForEachAsterisk()
        {
            var data = ReadXml<ThumbnailData>(
                "<scourthumbnails xmlns='http://xboxservices.example/' template='t/*/img_*.jpg' frequency='10'/>");

            Assert.Equal(10, data.Frequency);
            Assert.Equal("t/7/img_7.jpg", string.Format(data.Template, 7));
        }

        [Fact]
        public void GeoInfoReadsOnlyItsOptedInFields()
        {
            // city has no mapped field and is dropped; the lowercase country key fills Country,
            // and writing back emits only IP and country.
            var info = JsonConvert.DeserializeObject<GeoInfoModel>("{\"IP\":\"127.0.0.1\",\"country\":\"MX\",\"city\":\"x\"}");

            Assert.Equal("127.0.0.1", info.IP);
            Assert.Equal("MX", info.Country);
            Assert.Equal("{\"IP\":\"127.0.0.1\",\"country\":\"MX\"}", JsonConvert.SerializeObject(info));
        }

        /// <summary>
        /// Exposes the protected RaisePropertyChanged so the test can call it.
        /// </summary>
        class NamedModel : CoreModel
        {
            public void Change(string name)
            {
                RaisePropertyChanged(name);
            }
        }

        [Fact]
        public void RaisePropertyChangedReachesSubscriberAndIsSafeWithoutOne()
        {
            var model = new NamedModel();
            // With no subscriber yet, raising must not throw.
            model.Change("Title");

            string changed = null;
            model.PropertyChanged += (sender, e) => changed = e.PropertyName;
            model.Change("Title");

            Assert.Equal("Title", changed);
        }
    }
}
