/*
 * Defines the contract an encoder implementation exposes: info queries, naming parameters for
 * continuous files, clips, blackbox recordings and still images, and control methods to open,
 * record, pause, stop, grab stills and run clip and blackbox captures. Region labels name the
 * PelnoVoEncoderErrorCode values tied to each method group, and getErrorCode and getErrorMessage
 * expose a code and its message. Groups tagged E_NOTOPEN, including property setting and
 * recording, go with the "must be opened first" code, so Open comes before them.
 */
using System.Collections.Generic;

namespace PelnoVo
{
    public interface INETmcEncoder
    {
        #region interface Info functions

        string getErrorMessage();

        int getErrorCode();

        string getEncoderInfo();

        string getEncoderType();

        string getEncoderStatus();

        int getEncoderRestartDelayms();

        string getMediaType();

        string getMediaCodec();

        /// <summary>
        /// The preview window handle is held as an int. E_NOPREVIEW covers the case where no handle
        /// is specified.
        /// </summary>
        int previewHwnd
        {
            get;
            set;
        }

        int previewRedraw(int wHnd);

        #endregion

        #region interface File parameters

        string overlayDevice { get; set; }

        string overlayConfig { get; set; }

        string fileTemplate { get; set; }

        int fileNumber { get; set; }

        double fileMaxDuration { get; set; }

        int fileMaxSize { get; set; }

        string fileName { get; set; }

        string guessFilename(string asFileTemplate);

        double recTimecode { get; set; }

        #endregion

        #region interface Clip parameters

        string clipTemplate { get; set; }

        int clipNumber { get; set; }

        /// <summary>
        /// The clip timecode and name are get-only, unlike their file and blackbox counterparts, so
        /// only the implementation sets them.
        /// </summary>
        double clipRecTimecode { get; }

        string clipName { get; }

        #endregion

        #region interface Blackbox parameters

        string blackboxTemplate { get; set; }

        int blackboxNumber { get; set; }

        double blackboxMaxDuration { get; set; }

        int blackboxMaxSize { get; set; }

        string blackboxName { get; set; }

        double blackboxTimecode { get; set; }

        #endregion

        #region interface Still grab parameters

        string stillTemplate { get; set; }

        int stillNumber { get; set; }

        /// <summary>
        /// Like clipName, stillName is get-only, while its template and number stay settable.
        /// </summary>
        string stillName { get; }

        #endregion

        #region interface Encoder control

        #region E_SUCCESS E_NOTOPEN
        /// <summary>
        /// There are overloads for string and int values, and both groups carry E_NOTOPEN.
        /// </summary>
        bool SetProperty(string aProperty, string aValue);

        bool SetProperty(string aProperty, int aValue);
        #endregion

        #region E_SUCCESS E_NOTOPEN E_ALREADYRECORDING E_ALREADYOPEN
        bool GetProperty(string aProperty, ref string aValue);

        bool GetProperty(string aProperty, ref int aValue);

        /// <summary>
        /// This overload returns the value directly and gives no success flag, unlike the
        /// bool-and-ref forms above.
        /// </summary>
        string GetProperty(string aProperty);

        List<string[]> ListProperties();
        #endregion

        #region E_SUCCESS E_ALREADYOPEN E_NOTOPEN
        /// <summary>
        /// Open carries E_ALREADYOPEN, so a second Open without Close is an error case.
        /// </summary>
        bool Open();
        #endregion

        #region E_SUCCESS E_NOTOPEN
        void Close();
        #endregion

        #region 
        bool isOpen();
        #endregion

        #region
        void SyncFileTemplates();

        /// <summary>
        /// This overload takes file, clip and still templates, but not the blackbox template.
        /// </summary>
        void SyncFileTemplates(string fileTemplate, string clipTemplate, string stillTemplate);
        #endregion

        #region E_SUCCESS E_NOTOPEN E_ALREADYRECORDING
        bool Record();

        /// <summary>
        /// The three Record overloads share one label, so each can hit E_ALREADYRECORDING when a
        /// recording is in progress.
        /// </summary>
        bool Record(string fileTemplate, int durationSeconds, int fileNumber);

        bool Record(int durationSeconds);
        #endregion

        #region
        bool isFileRecording();

        bool isRecordSupported();

        /// <summary>
        /// fileRecording exposes the recording state as a read-only property alongside the
        /// isFileRecording method.
        /// </summary>
        bool fileRecording { get; }
        #endregion

        #region E_SUCCESS E_NOTOPEN E_NOTRECORDING
        bool Pause();

        bool Stop();
        #endregion

        #region E_SUCCESS E_NOTOPEN E_RECORD_FAILED
        bool Still(string asFilename);
        #endregion

        #region E_SUCCESS E_NOTOPEN E_RECORD_FAILED
        /// <summary>
        /// Still grabs are split into a request and a save, next to the single-call Still above.
        /// Both carry E_RECORD_FAILED, which relates to the encoder not recording or being paused.
        /// </summary>
        bool StillRequest(string asFilename);

        bool StillSave(string asFilename);
        #endregion

        #region 
        bool isStillSupported();
        #endregion

        #endregion

        #region interface Clip control
        #region E_SUCCESS E_NOTOPEN E_ALREADYOPEN
        /// <summary>
        /// Clip control follows the same pattern as the encoder: open and close carry the
        /// open-state codes, and record and stop carry the recording-state codes.
        /// </summary>
        bool ClipOpen();
        #endregion

        #region E_SUCCESS E_NOTOPEN E_NOTRECORDING
        bool ClipClose();
        #endregion

        #region
        bool isClipOpen();

        bool isClipRecording();

        bool isClipSupported();
        #endregion

        #region E_SUCCESS E_ALREADYRECORDING E_NOTRECORDING
        bool ClipRecord();

        bool ClipStop();
        #endregion

        #endregion

        #region interface Blackbox control
        #region E_SUCCESS E_NOTOPEN E_ALREADYOPEN
        /// <summary>
        /// The blackbox methods mirror the clip set one for one, with matching error labels.
        /// </summary>
        bool BlackBoxOpen();
        #endregion

        #region E_SUCCESS E_NOTOPEN E_NOTRECORDING
        bool BlackBoxClose();
        #endregion

        #region
        bool isBlackBoxOpen();

        bool isBlackBoxRecording();

        bool isBlackBoxSupported();
        #endregion

        #region  E_SUCCESS E_ALREADYRECORDING E_NOTRECORDING
        bool BlackBoxRecord();

        bool BlackBoxStop();
        #endregion
        #endregion

    }
}
