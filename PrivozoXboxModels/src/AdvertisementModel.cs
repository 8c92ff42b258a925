/*
 * Holds a video ad package with its asset id, thumbnail, duration and video URI; these
 * auto-properties never raise CoreModel's PropertyChanged.
 */
using System;
using Microsoft.Advertising.Video;

namespace Privozo.Xbox.Models
{
	public class AdvertisementModel : CoreModel
	{
        public ClickToVideoAdPackage Advertisement { get; set; }
        public string MediaAssetId { get; set; }
        public Uri Thumbnail { get; set; }
        public TimeSpan Duration { get; set; }
        public Uri Video { get; set; }
	}
}
