/*
 * Abstract playback-tracking record: settable members describe the content, player and referral,
 * read-only members describe the event, session and device, and two Track overloads take an event
 * name.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Privozo.Xbox.Models
{
    public abstract class PrivozoTrackerDataModel
    {
        public abstract int? Bitrate { get; set; }

        public abstract int? ContentID { get; set; }

        /// <summary>
        /// A long rather than a DateTime, with no setter.
        /// </summary>
        public abstract long EventDate { get; }

        public abstract string EventName { get; }

        public abstract string UniquePlayerID { get; set; }

        public abstract string PlayID { get; set; }

        public abstract Uri ReferralUrl { get; set; }

        public abstract string ChannelName { get; set; }

        public abstract string SubchannelName { get; set; }

        public abstract string SectionName { get; set; }

        public abstract int? VideoLength { get; set; }

        public abstract string VideoPath { get; set; }

        public abstract string VideoType { get; }

        public abstract long? ViewDuration { get; }

        public abstract string ViewingSession { get; }

        public abstract string DeviceID { get; }

        public abstract string DeviceName { get; }

        public abstract string DeviceModel { get; }

        public abstract void Track(string eventName);

        /// <summary>
        /// Takes the viewed duration as a nullable double, which differs in type from the
        /// ViewDuration property, a long?.
        /// </summary>
        public abstract void Track(string eventName, double? view_duration);
    }
}
