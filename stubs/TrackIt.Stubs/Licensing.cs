// Stand-in for the licence server client (TrackIt.Core.Licensing). It stands in for a licence server, so
// it always refuses: no License it hands out is valid.
using System;

namespace TrackIt.Core.Licensing
{
    public class Licensing : IDisposable
    {
        public License GetLicense()
        {
            return new License();
        }

        public void Dispose()
        {
        }
    }

    public static class LicensingFactory
    {
        /// <summary>
        /// The stand-in refuses whichever licence server is named.
        /// </summary>
        public static Licensing GetInstance(String licenseServer)
        {
            return new Licensing();
        }
    }

    [Serializable]
    public class License
    {
        public Boolean IsValid
        {
            get { return false; }
        }
    }
}
