using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Translators;
using devDept.Serialization;

namespace devDept.Eyeshot
{
    internal partial interface IWorkspaceInternal
    {
        /// <summary>
        /// Renders and stores the thumbnails of the model files <paramref name="fileNames"/> that an
        /// assembly writer wrote, reporting through <paramref name="writer"/>'s progress.
        /// </summary>
        void UpdateThumbnails(WriteMultiFile writer, FileSerializer serializer, List<string> fileNames, IViewport viewport, bool updateThumbnails, Color backgroundColor, StringBuilder log, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken);
    }
}
