/*
 * Abstract contract for a media item whose kind is named by ItemViewModelType and which can hold
 * nested lists of further items. It carries English and Spanish text variants, dates, links,
 * artwork, counts, channel and error details, playback and tracking parts, and UI hooks such as
 * click commands and a Visibility. Almost every member is marked XmlIgnore and JsonIgnore at this
 * level; the two that are not are AllButtonText and LayoutType. For the read-only members, the
 * value comes entirely from the subclass.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class PrivozoMediaContentModel : CoreModel
    {
        /// <summary>
        /// ContentTypeMapped returns this enum, alongside the raw ContentType string.
        /// </summary>
        public enum ItemViewModelType
        {
            Generic, VideoCategory, Video, Filters, Search, Unknown, Genre, Network
        }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string Guid { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string Id { get; set; }

        /// <summary>
        /// A get-only int, which differs in type from the string Id.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public abstract int BookmarkId { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string VuiTitle { get; set; }

        /// <summary>
        /// Title, Subtitle and Description each come with English and Spanish variants; the base
        /// does not say which language the plain form holds.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public abstract string Title { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string TitleEnglish { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string TitleSpanish { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string Subtitle { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string SubtitleEnglish { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string SubtitleSpanish { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string Description { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string DescriptionSpanish { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string DescriptionEnglish { get; set; }

        /// <summary>
        /// A DateTime cannot be null, so an absent date has to be represented by some value the
        /// subclass chooses.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public abstract DateTime PubDate { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string Source { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string Stream { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract int ViewCount { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract int EpisodesCount { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract int ClipsCount { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract Uri Link { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract Uri Url { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract Uri XmlUrl { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract Uri MobileUrl { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract DateTime ExpirationDate { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract DateTime ModifiedAt { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract DateTime AirDate { get; set; }

        /// <summary>
        /// Image and Images share the PrivozoImageModel type and are declared separately; nothing
        /// here links one to the other.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public abstract PrivozoImageModel Image { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract PrivozoImageModel Images { get; set; }

        /// <summary>
        /// Thumbnail and LargeThumbnail are read-only, while the IsLargeThumbnail flag below can be
        /// set.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public abstract Uri Thumbnail { get; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract Uri LargeThumbnail { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract bool IsLargeThumbnail { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string NetworkName { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string ContentType { get; set; }

        /// <summary>
        /// There is no setter, so callers cannot assign this enum value even though ContentType
        /// itself is settable.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public abstract ItemViewModelType ContentTypeMapped { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract TimeSpan Duration { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract bool LongForm { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string ProgramName { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract int Season { get; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string Rating { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string ProviderId { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string BrandingLabelText { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string BrandingTextColor { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract PrivozoGenreModel Genres { get; set; }

        /// <summary>
        /// This is an int here, unlike the ContentRatingType enum that ProgramModel declares in the
        /// MediaContentModel hierarchy.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public abstract int ContentRatingType { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract int ParentalRating { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract int ParentalRatingSystem { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string ChannelType { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract int ChannelId { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract int FbLikesCount { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string ShowDays { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract string ShowTime { get; set; }

        /// <summary>
        /// ErrorCode and ErrorMessage are settable, while HasError is read-only, so the subclass
        /// decides what counts as an error.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public abstract int ErrorCode { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string ErrorMessage { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract bool HasError { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string VideoType { get; set; }

        /// <summary>
        /// Items, StageItems, Episodes, PopularItems, Clips and Hits each share their name with a
        /// list property below; All and Trailers have no matching list.
        /// </summary>
        public enum ItemType
        {
            All, Items, StageItems, Episodes, PopularItems, Clips, Trailers, Hits
        }

		[JsonIgnore]
		[XmlIgnore]
		public abstract ItemType ItemsType { get; set; }

        /// <summary>
        /// Items, Clips and Hits have no setter, while StageItems, Episodes, PopularItems and
        /// PlayList can be replaced wholesale.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public abstract List<PrivozoMediaContentModel> Items { get; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract List<PrivozoMediaContentModel> StageItems { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract List<PrivozoMediaContentModel> Episodes { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract List<PrivozoMediaContentModel> PopularItems { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract List<PrivozoMediaContentModel> Clips { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract List<PrivozoMediaContentModel> Hits { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract List<PrivozoMediaContentModel> PlayList { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract object ClickCommand { get; set; }

        /// <summary>
        /// AllButtonText has neither XmlIgnore nor JsonIgnore at this level, unlike the members
        /// around it.
        /// </summary>
        public abstract string AllButtonText { get; set; }

        public enum LandingLayoutType
        {
            MostPopular,
            RecentlyAdded,
            Recommended,
            Featured,
            Aggregated,
            Other
        }

        [XmlIgnore]
        [JsonIgnore]
        public abstract object AllButtonClickCommand { get; set; }

        /// <summary>
        /// Uses System.Windows.Visibility, which ties this model to that UI enum.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public abstract Visibility AllButtonVisibility { get; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract PrivozoTrackerDataModel TrackerData { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract PrivozoHtml5RootModel VideoRoot { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract Uri Video { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract bool IsAdaptiveStream { get; set; }

        /// <summary>
        /// This is the same access_rules shape that AccessRuleRootModel binds from XML, although
        /// here it is excluded from XML serialization.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public abstract AccessRuleRootModel AccessRules { get; set; }

        /// <summary>
        /// LayoutType likewise has no ignore attributes at this level.
        /// </summary>
        public abstract LandingLayoutType LayoutType { get; set; }

        [JsonIgnore]
        [XmlIgnore]
        public abstract List<PrivozoCaptionModel> Captions { get; set; }

        /// <summary>
        /// It is typed as another PrivozoMediaContentModel, so items can nest, and it has no
        /// setter.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public abstract PrivozoMediaContentModel AdditionalContent { get; }

        [XmlIgnore]
        [JsonIgnore]
        public abstract string AccessRulesText { get; set; }
    }
}
