/*
 * Downloads addresses with WebClient and hands back BinaryReaders through completion events.
 * UriProcessor handles one address and raises GetBinaryReaderCompleted with the reader, or null
 * and the error. MultiUriProcessor starts one UriProcessor per address, collects each reader into
 * a shared dictionary keyed by address, and uses ProgressMonitor to raise
 * GetBinaryReadersCompleted after the last address reports. Handlers must be attached before the
 * Get methods are called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Downloads several addresses at once and raises GetBinaryReadersCompleted once every download
    /// has finished, with the error of a failed one.
    /// </summary>
    internal class MultiUriProcessor
    {
        #region Private members

        private List<Uri> Uris { get; set; }

        #endregion

        #region Constructors

        internal MultiUriProcessor(Uri[] uris)
        {
            if (uris == null)
            {
                throw new ArgumentNullException("uris");
            }

            // Copies the array, so later changes to the caller's array do not affect which
            // addresses are fetched.
            this.Uris = new List<Uri>(uris);
        }

        #endregion

        #region Processor methods

        #region GetBinaryReadersAsync

        /// <summary>
        /// With an empty address list no download starts and no part is ever registered, so
        /// GetBinaryReadersCompleted never fires.
        /// </summary>
        internal void GetBinaryReadersAsync()
        {
            // Filled by every download callback and handed to the completion args as the same
            // instance.
            Dictionary<Uri, BinaryReader> readers = new Dictionary<Uri, BinaryReader>(this.Uris.Count);
            // The monitor adds each non-null address as a key; a duplicate address makes that Add
            // throw ArgumentException before any download starts. A null address is skipped here
            // but makes the UriProcessor constructor throw in the loop below.
            ProgressMonitor monitor = new ProgressMonitor(this.Uris);
            // Shared by all callbacks; the first error reported is the one kept.
            Exception error = null;

            // This fires when every address has reported, whether its download failed or not.
            monitor.Completed += (sender, e) =>
            {
                // The args carry the same dictionary the handlers fill, with the error of a failed
                // download and Cancelled false.
                this.OnGetBinaryReadersCompleted(new GetBinaryReadersCompletedEventArgs(readers, error, false, null));
            };

            foreach (var uri in this.Uris)
            {
                UriProcessor processor = new UriProcessor(uri);
                processor.GetBinaryReaderCompleted += (sender, e) =>
                {
                    // A failed download still adds its address with a null reader and keeps its
                    // error. The reader is added before registering, so the dictionary is complete
                    // when Completed fires.
                    readers.Add(processor.Uri, e.Result);
                    // Keeps the earliest error; later failures are dropped once one is stored.
                    error = error ?? e.Error;
                    // Each address reports once, so Completed fires after the final address marks
                    // its entry true.
                    monitor.RegisterComplete(processor.Uri, true);
                };

                processor.GetBinaryReaderAsync();
            }
        }

        #region GetBinaryReadersCompleted

        internal event EventHandler<GetBinaryReadersCompletedEventArgs> GetBinaryReadersCompleted;

        private void OnGetBinaryReadersCompleted(GetBinaryReadersCompletedEventArgs e)
        {
            if (this.GetBinaryReadersCompleted != null)
            {
                this.GetBinaryReadersCompleted(this, e);
            }
        } 

        #endregion

        #endregion

        #region ProgressMonitor
        #region Class ProgressMonitor
        internal class ProgressMonitor
        {
            internal ProgressMonitor(System.Collections.IEnumerable parts)
            {
                if (parts == null)
                {
                    throw new ArgumentNullException("parts");
                }

                this.PartsCompleted = new Dictionary<object, bool>();

                //Skips the null items
                foreach (var item in parts)
                {
                    if (item != null)
                        this.PartsCompleted.Add(item, false);
                }
            }

            /// <summary>
            /// An unknown part changes nothing but still runs the check, which can raise Completed
            /// again if all parts are already complete.
            /// </summary>
            internal void RegisterComplete(object part, bool complete)
            {
                if (this.PartsCompleted.ContainsKey(part))
                {
                    this.PartsCompleted[part] = complete;
                }

                this.CheckComplete();
            }

            /// <summary>
            /// Stops at the first part still false; only when every entry is true does Completed
            /// fire, and it fires again on any later call.
            /// </summary>
            private void CheckComplete()
            {
                foreach (var kvp in this.PartsCompleted)
                {
                    if (kvp.Value == false)
                    {
                        return;
                    }
                }

                this.OnCompleted();
            }

            #region Private properties

            private Dictionary<object, bool> PartsCompleted { get; set; }

            #endregion

            #region Events

            #region Complete

            internal event EventHandler<EventArgs> Completed;

            private void OnCompleted()
            {
                if (this.Completed != null)
                {

                    this.Completed(this, new EventArgs());
                }
            }

            #endregion

            #endregion

        }
        #endregion

        #endregion


        #region GetBinaryReadersCompletedEventArgs
        #region Class GetBinaryReadersCompletedEventArgs
        internal class GetBinaryReadersCompletedEventArgs : AsyncCompletedEventArgs
        {
            internal GetBinaryReadersCompletedEventArgs(Dictionary<Uri, BinaryReader> result, Exception error, bool cancelled, object userState)
                : base(error, cancelled, userState)
            {
                // Maps each address to its reader, with null for addresses whose download failed.
                this.Result = result;
            }

            /// <summary>
            /// Gets the Result.
            /// </summary>
            internal Dictionary<Uri, BinaryReader> Result { get; private set; }
        }
        #endregion

        #endregion

        #endregion
    }

    internal class UriProcessor
    {
        #region Private members

        internal Uri Uri { get; private set; }

        #endregion

        #region Constructors

        internal UriProcessor(Uri uri)
        {
            if (uri == null)
            {
                throw new ArgumentNullException("uri");
            }

            this.Uri = uri;
        }

        #endregion

        #region Processor methods

        #region GetBinaryReaderAsync

        /// <summary>
        /// Each call uses a new WebClient, so calling this twice starts two downloads and raises
        /// the event twice.
        /// </summary>
        internal void GetBinaryReaderAsync()
        {
            WebClient webClient = new WebClient();
            webClient.OpenReadCompleted += (sender, e) =>
            {
                BinaryReader resultR;

                // Error is checked first so Result is only read when the download did not fail,
                // since WebClient's Result getter throws when an error is set.
                if (e.Error == null && e.Result != null)
                {
                    // Create the binary reader
                    resultR = new BinaryReader(e.Result);
                }
                else
                {
                    resultR = null;
                }

                // Passes the WebClient's error, cancel flag and user state through unchanged next
                // to the reader.
                this.OnGetBinaryReaderCompleted(
                    new GetBinaryReaderCompletedEventArgs
                        (resultR, e.Error, e.Cancelled, e.UserState)
                );
            };

            // Starts after the handler is attached, so the completion is always observed.
            webClient.OpenReadAsync(this.Uri);
        } 

        #endregion

        #region GetBinaryReaderCompleted

        internal event EventHandler<GetBinaryReaderCompletedEventArgs> GetBinaryReaderCompleted;

        private void OnGetBinaryReaderCompleted(GetBinaryReaderCompletedEventArgs e)
        {
            if (this.GetBinaryReaderCompleted != null)
            {
                this.GetBinaryReaderCompleted(this, e);
            }
        } 

        #endregion

        #endregion

        #region GetBinaryReaderCompletedEventArgs
        #region Class GetBinaryReaderCompletedEventArgs
        internal class GetBinaryReaderCompletedEventArgs : AsyncCompletedEventArgs
        {
            internal GetBinaryReaderCompletedEventArgs(BinaryReader result, Exception error, bool cancelled, object userState)
                : base(error, cancelled, userState)
            {
                this.Result = result;
            }

            /// <summary>
            /// Gets the Result.
            /// </summary>
            internal BinaryReader Result { get; private set; }
        }
        #endregion

        #endregion
    }
}
