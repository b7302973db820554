/*
 * Defines the abstract contract for a feature manager: connection and test-mode state, a serial
 * number, feature checks, and reading, updating or generating its data string.
 */
namespace SyreVan
{
    internal abstract class clFeatureManagerBase
    {
        internal abstract bool UseOnNetwork { get; set; }

        internal abstract bool IsConnected { get; }

        internal abstract bool HasFeature(Features feature, bool showMessage);

        internal abstract bool UpdateData(string data);

        internal abstract bool TestMode { get; }

        internal abstract bool CanRunTestMode { get; }

        internal abstract string SerialNumber { get; }

        internal abstract string Data { get; }

        internal abstract string Description { get; }

        internal abstract string GenerateData(clFeatures f);
    }
}
