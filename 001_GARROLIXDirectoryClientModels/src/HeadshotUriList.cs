/*
 * Groups the URLs of one headshot at several named sizes, each a separate string property that
 * Newtonsoft.Json maps to its camel-case key. The sizes are independent: the class does not fill a
 * missing size from another, so any of them, including Original, may be null while others are set.
 */
using Newtonsoft.Json;

namespace GARROLIX.Directory.Client.Models
{
    public class HeadshotUriList
    {
        /// <summary>
        /// Initializes a new instance of the HeadshotUriList class.
        /// </summary>
        public HeadshotUriList() { }

        /// <summary>
        /// Initializes a new instance of the HeadshotUriList class.
        /// </summary>
        public HeadshotUriList(string fullHd = default(string), string retina = default(string), string desktop = default(string), string tablet = default(string), string hiResMobile = default(string), string mobile = default(string), string original = default(string))
        {
            // All parameters are optional strings in property order; pass them by name so that one
            // size's URL cannot land under another.
            FullHd = fullHd;
            Retina = retina;
            Desktop = desktop;
            Tablet = tablet;
            HiResMobile = hiResMobile;
            Mobile = mobile;
            Original = original;
        }

        [JsonProperty(PropertyName = "fullHd")]
        public string FullHd { get; set; }

        [JsonProperty(PropertyName = "retina")]
        public string Retina { get; set; }

        [JsonProperty(PropertyName = "desktop")]
        public string Desktop { get; set; }

        [JsonProperty(PropertyName = "tablet")]
        public string Tablet { get; set; }

        [JsonProperty(PropertyName = "hiResMobile")]
        public string HiResMobile { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "original")]
        public string Original { get; set; }
    }
}
