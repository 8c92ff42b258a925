/*
 * Plain video record holding publish and air dates, length, long- or short-form kind, and its
 * access rules.
 */
using System;

namespace Privozo.Xbox.Models
{
    public class VideoModel
    {
        public DateTime PubDate { get; set; }

        public DateTime AirDate { get; set; }

        public int Length { get; set; }

        public VideoType VideoType { get; set; }

        public AccessRuleRootModel AccessRules { get; set; }
    }
}
