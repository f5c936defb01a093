namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// The ISettingsStore interface.
    /// </summary>
    public interface ISettingsStore
    {
        /// <summary>
        /// Reads a setting.
        /// </summary>
        /// <typeparam name="T">The type of setting.</typeparam>
        /// <param name="name">The name.</param>
        /// <returns>The value.</returns>
        T ReadSetting<T>(string name);

        /// <summary>
        /// Reads a setting.
        /// </summary>
        /// <typeparam name="T">The type of setting.</typeparam>
        /// <param name="name">The name.</param>
        /// <param name="defaultValue">The default value if name is not found in the store.</param>
        /// <returns>The value.</returns>
        T ReadSetting<T>(string name, T defaultValue);

        /// <summary>
        /// Writes a setting.
        /// </summary>
        /// <typeparam name="T">The type of setting.</typeparam>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        void WriteSetting<T>(string name, T value);
    }
}
