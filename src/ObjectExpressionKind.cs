namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Enumeration of object expression parser object types.
    /// </summary>
    public enum ObjectExpressionKind
    {
        /// <summary>
        /// Indicates the expression targets the viewmodel.
        /// </summary>
        ViewModel,
        
        /// <summary>
        /// Indicates the expression targets itself.
        /// </summary>
        Self
    }
}
