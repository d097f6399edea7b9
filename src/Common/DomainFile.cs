/*
 * Builds per-market locations for DOMAINEDIT material: a published HTTP base and a local disk
 * folder for uploads, each ending in a separator.
 */
namespace ZENNOBEX.Common
{
    public class DomainFile
    {
        /// <summary>
        /// marketID is inserted unescaped, e.g. "12" gives ".../RCO/12/ZENNOBEX/DOMAINEDIT/".
        /// </summary>
        public static string GetPublishedPath(string marketID)
        {
            return "http://images.retailco.example/materiel/RCO/" + marketID + "/ZENNOBEX/DOMAINEDIT/";
        }

        /// <summary>
        /// Uses the same segment order as the published path, inserting marketID unescaped and
        /// ending in a backslash.
        /// </summary>
        public static string GetUploadPath(string marketID)
        {
            return @"d:\WebSites\materiel\RCO\" + marketID + @"\ZENNOBEX\DOMAINEDIT\";
        }
    }
}
