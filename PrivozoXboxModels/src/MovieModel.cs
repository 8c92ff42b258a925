/*
 * Fixes ProgramModel's rating category at ContentRatingType.Movie for every subclass of this type.
 */
using System.Xml.Serialization;

namespace Privozo.Xbox.Models
{
    public abstract class MovieModel : ProgramModel
    {
        public override ContentRatingType ContentRatingType
        {
            get { return Models.ContentRatingType.Movie; }
        }
    }
}
