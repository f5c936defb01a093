namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// The IUpgradeableSettingsStore interface.
    /// </summary>
    public interface IUpgradeableSettingsStore : ISettingsStore
    {
        /// <summary>
        /// Upgrades from previous version.
        /// </summary>
        void UpgradeFromPreviousVersion();
    }
}
