namespace Microsoft.Research.VisionTools.Toolkit
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// The ICamera interface.
    /// </summary>
    public interface ICamera
    {
        /// <summary>
        /// Occurs when [camera starting].
        /// </summary>
        event EventHandler CameraStarting;

        /// <summary>
        /// Occurs when [camera started].
        /// </summary>
        event EventHandler CameraStarted;

        /// <summary>
        /// Occurs when [camera stopping].
        /// </summary>
        event EventHandler CameraStopping;

        /// <summary>
        /// Occurs when [camera stopped].
        /// </summary>
        event EventHandler CameraStopped;

        /// <summary>
        /// Occurs when a capture operation is completed.
        /// </summary>
        event EventHandler<CaptureEventArgs> CaptureCompleted;

        /// <summary>
        /// Occurs when a capture is requested.
        /// </summary>
        event EventHandler CaptureRequested;

        /// <summary>
        /// Occurs when a frame is saved during a multiple-frame capture.
        /// </summary>
        event EventHandler CaptureMultipleFrameSaved;

        /// <summary>
        /// Occurs when a capture is started.
        /// </summary>
        event EventHandler CaptureStarted;

        /// <summary>
        /// Occurs when a video recording is about to be started.
        /// </summary>
        event EventHandler<DeferrableEventArgs> VideoRecordingStarting;

        /// <summary>
        /// Occurs when a video recording has started.
        /// </summary>
        event EventHandler VideoRecordingStarted;

        /// <summary>
        /// Occurs then a video recording is about to be stopped.
        /// </summary>
        event EventHandler<DeferrableEventArgs> VideoRecordingStopping;

        /// <summary>
        /// Occurs when a video recording is done.
        /// </summary>
        event EventHandler VideoRecordingCompleted;

        /// <summary>
        /// Occurs when the current focus point is cleared.
        /// </summary>
        event EventHandler FocusCleared;

        /// <summary>
        /// Occurs when the camera's focus is locked at a certain point.
        /// </summary>
        event EventHandler<FocusEventArgs> FocusLocked;

        /// <summary>
        /// Occurs when focus is requested.
        /// </summary>
        event EventHandler<FocusEventArgs> FocusRequested;

        /// <summary>
        /// Occurs when a focus operation is started.
        /// </summary>
        event EventHandler<FocusEventArgs> FocusStarted;

        /// <summary>
        /// Gets a value indicating whether the camera supports auto focus.
        /// </summary>
        bool SupportsAutoFocus { get; }

        /// <summary>
        /// Gets a value indicating whether the camera supports focus at all.
        /// </summary>
        bool SupportsFocus { get; }

        /// <summary>
        /// Gets a value indicating whether the camera supports continuous focus.
        /// </summary>
        bool SupportsContinuousFocus { get; }

        /// <summary>
        /// Gets a value indicating whether continuous focus is currently enabled for the camera.
        /// </summary>
        bool IsContinuousFocusEnabled { get; set; }

        /// <summary>
        /// Gets a value indicating whether the camera supports flash.
        /// </summary>
        bool SupportsFlash { get; }

        /// <summary>
        /// Gets a value indicating whether the camera supports continuous flash.
        /// </summary>
        bool SupportsContinuousFlash { get; }

        /// <summary>
        /// Gets the image orientation in degrees (0, 90, 180, 270)
        /// </summary>
        int ImageOrientationDegrees { get; }

        /// <summary>
        /// Sets the flash mode.
        /// </summary>
        /// <param name="mode">The flash mode.</param>
        /// <returns>A task that indicates the operation has completed.</returns>
        Task SetFlashMode(FlashMode mode);

        /// <summary>
        /// Gets the flash mode.
        /// </summary>
        /// <returns>A task that returns the current flash mode.</returns>
        Task<FlashMode> GetFlashMode();

        /// <summary>
        /// Auto-focuses the camera, if it has that capability.
        /// </summary>
        /// <returns>A task that indicates the operation has completed.</returns>
        Task AutoFocus();

        /// <summary>
        /// Captures a frame from the camera.
        /// </summary>
        /// <param name="source">The source id of the image to capture.</param>
        /// <returns>A task that returns an image.</returns>
        Task<IImageHandle> Capture(string source);

        /// <summary>
        /// Starts recording video on the specified source.
        /// </summary>
        /// <param name="filename">The filename of the video to record to.</param>
        /// <returns>A task that indicates the device has started recording.</returns>
        Task StartRecordingVideo(string filename);

        /// <summary>
        /// Stops recording video on the specified source.
        /// </summary>
        /// <returns>A task that indicates the device has stopped recording.</returns>
        Task StopRecordingVideo();

        /// <summary>
        /// Capture multiple frames from the camera of the given amount.
        /// </summary>
        /// <param name="amount">The amount of frames to capture.</param>
        /// <returns>A task that returns a list of the captured frames.</returns>
        Task<IList<IImageHandle>> CaptureMultiple(int amount);

        /// <summary>
        /// Sets focus at the given camera x,y location.
        /// </summary>
        /// <param name="x">The x coordinate of the focus point.</param>
        /// <param name="y">The y coordinate of the focus point.</param>
        /// <returns>A task that indicates the camera has set focus.</returns>
        Task Focus(int x, int y);

        /// <summary>
        /// Retrieve the current preview resolution of the camera.
        /// </summary>
        /// <returns>A task that returns an object providing the current camera resolution.</returns>
        Task<CameraResolution> GetPreviewResolution();

        /// <summary>
        /// Retrieve the current capture resolution of the camera.
        /// </summary>
        /// <returns>A task that returns an object providing the current camera resolution.</returns>
        Task<CameraResolution> GetCaptureResolution();

        /// <summary>
        /// Retrieve the current video resolution of the camera.
        /// </summary>
        /// <returns>A task that returns an object providing the current camera resolution.</returns>
        Task<CameraResolution> GetVideoResolution();

        /// <summary>
        /// Set the capture resolution of the camera.
        /// </summary>
        /// <param name="width">The desired width.</param>
        /// <param name="height">The desired height.</param>
        /// <returns>A task which yields the actual resolution set, or null if nothing could be set.</returns>
        Task<CameraResolution> SetCaptureResolution(uint width, uint height);

        /// <summary>
        /// Set the video resolution of the camera.
        /// </summary>
        /// <param name="width">The desired width.</param>
        /// <param name="height">The desired height.</param>
        /// <returns>A task which yields the actual resolution set, or null if nothing could be set.</returns>
        Task<CameraResolution> SetVideoResolution(uint width, uint height);

        /// <summary>
        /// Retrieves a native camera object from the implementing type (i.e. a Windows.Media.CaptureDevices.VideoCapture instance).
        /// </summary>
        /// <typeparam name="T">The type to retrieve.</typeparam>
        /// <returns>A task that returns the native camera object.</returns>
        Task<T> GetNativeCamera<T>();

        /// <summary>
        /// Captures a video preview frame.
        /// </summary>
        /// <returns>A task that returns the preview frame.</returns>
        Task<IImageHandle> GetPreviewFrame();

        /// <summary>
        /// Sets the preview resolution of the camera.
        /// </summary>
        /// <param name="width">The desired width.</param>
        /// <param name="height">The desired height.</param>
        /// <returns>A task which yields the actual resolution set, or null if nothing could be set.</returns>
        Task<CameraResolution> SetPreviewResolution(uint width, uint height);

        /// <summary>
        /// Starts capturing from the camera.
        /// </summary>
        /// <returns>A task that indicates the operation has started.</returns>
        Task Start();

        /// <summary>
        /// Stops capturing from the camera.
        /// </summary>
        /// <returns>A task that indicates the operation has stopped.</returns>
        Task Stop();
    }
}
