/*
 * Maps a short region name written without dashes, such as "useast2", to an AWS region endpoint.
 */
namespace Migrate.AWS.Genexus.Utils
{
    public class ServiceRegion
    {
        public Amazon.RegionEndpoint GetServiceRegion(string region)
        {
            switch (region)
            {
                case "useast1":
                    return Amazon.RegionEndpoint.USEast1;
                case "useast2":
                    return Amazon.RegionEndpoint.USEast2;
                case "saeast1":
                    return Amazon.RegionEndpoint.SAEast1;
                case "uswest1":
                    return Amazon.RegionEndpoint.USWest1;
                case "uswest2":
                    return Amazon.RegionEndpoint.USWest2;
                // Any unlisted name, including null or a dashed form like "us-east-1", falls back
                // to US East 1.
                default:
                    return Amazon.RegionEndpoint.USEast1;
            }
        }
    }
}
