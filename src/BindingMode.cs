namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Enumeration that specifies the type of binding between two properties.
    /// </summary>
    public enum BindingMode
    {
        /// <summary>
        /// The property to-be-bound is read-only.
        /// </summary>
        OneWay,

        /// <summary>
        /// The property to-be-bound is also writeable, and thus changes propagate back to the original object.
        /// </summary>
        TwoWay,

        /// <summary>
        /// No updates occur on the property, so no information is propagated.
        /// </summary>
        OneTime
    }
}
