namespace Microsoft.Research.VisionTools.Toolkit
{
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;

    /// <summary>
    /// The PersistentStorage interface.
    /// </summary>
    public interface IPersistentStorage
    {
        /// <summary>
        /// Creates the directory.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>A task that indicates the directory has been created.</returns>
        Task CreateDirectory(string name);

        /// <summary>
        /// Determines whether a directory exists.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>A task that returns true, if path exists, false otherwise.</returns>
        Task<bool> DirectoryExists(string name);

        /// <summary>
        /// Deletes the directory.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>A task that indicates that the directory was deleted.</returns>
        Task DeleteDirectory(string name);

        /// <summary>
        /// Opens a stream for file for writing.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="append"><c>true</c> to append the stream in the file.</param>
        /// <returns>A task that returns a stream to write to.</returns>
        Task<Stream> OpenFileForWrite(string filename, bool append);

        /// <summary>
        /// Opens a stream for file for reading.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns>A task that returns a stream that is open for reading.</returns>
        Task<Stream> OpenFileForRead(string filename);

        /// <summary>
        /// Deletes a file.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns>A task that indicates the file was deleted.</returns>
        Task DeleteFile(string filename);

        /// <summary>
        /// Determines whether a file exists.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns>A task that returns true if the file exists, false otherwise.</returns>
        Task<bool> FileExists(string filename);

        /// <summary>
        /// Gets the names of directories based on a file name pattern.
        /// </summary>
        /// <param name="searchPattern">The search pattern.</param>
        /// <returns>A task that returns a collection of directory names.</returns>
        Task<IEnumerable<string>> GetDirectoryNames(string searchPattern);

        /// <summary>
        /// Gets the names of files based on a file name pattern.
        /// </summary>
        /// <param name="searchPattern">The search pattern.</param>
        /// <returns>A task that returns a collection of file names.</returns>
        Task<IEnumerable<string>> GetFileNames(string searchPattern);
    }
}
