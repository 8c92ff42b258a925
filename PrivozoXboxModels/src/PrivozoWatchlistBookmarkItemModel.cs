/*
 * Abstract watchlist bookmark entry with an int id and type, a title, link and icon URLs, and
 * counters.
 */
using System;
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class PrivozoWatchlistBookmarkItemModel : CoreModel
    {
        public abstract int Id { get; set; }

        public abstract int Type { get; set; }

        public abstract string Title { get; set; }

        public abstract string LinkUrl { get; set; }

        public abstract string IconUrl { get; set; }

        /// <summary>
        /// The rating, comment and bookmark counters are strings, so callers must parse them before
        /// doing any arithmetic.
        /// </summary>
        public abstract string RatingCount { get; set; }

        public abstract string RatingPoints { get; set; }

        public abstract string CommentCount { get; set; }

        public abstract string BookmarkCount { get; set; }
    }
}
