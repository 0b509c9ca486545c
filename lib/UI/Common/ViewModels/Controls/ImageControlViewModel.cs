using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Копии документа одного вида for the image control.
    /// </summary>
    public class ImageControlViewModel
    {
    }
}
