/*
 * Outcome of a post request: a ResponseStatus together with a title and a description text.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Vases
{
    public class PostVasesResult
    {
        public ResponseStatus Result { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Only for DEBUG purpose
        /// </summary>
        public string DebugError { get; set; }
    }
}
