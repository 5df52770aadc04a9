/*
 * Stand-in for the DynamicJson library (namespace Codeplex.Data), which no package registry
 * serves. Parse hands the text on to Newtonsoft.Json and returns the token as dynamic, so member
 * access, comparisons, casts and enumeration work on the parsed value.
 */
using Newtonsoft.Json.Linq;

namespace Codeplex.Data
{
    public static class DynamicJson
    {
        public static dynamic Parse(string json)
        {
            return JToken.Parse(json);
        }
    }
}
