/*
 * Holds raw, untyped JSON content as a JToken, with no key mapping.
 */
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Model.TelvilinDocument
{
    public class NbaContent
    {
        public JToken ContentJson { get; set; }
    }
}
