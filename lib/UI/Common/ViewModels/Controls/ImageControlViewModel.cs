using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// The photocopies of one document of a record: loaded by the document's kind (object type)
    /// and the record's Id, new ones stored under CurrentObjectId by SaveImages.
    /// </summary>
    public class ImageControlViewModel
    {
        private readonly String _objectType;
        private readonly Boolean _disabled;

        public ImageControlViewModel(String objectType, Int64 objectId, Boolean isReadOnly)
        {
            _objectType = objectType;
            CurrentObjectId = objectId;
            IsReadOnly = isReadOnly;
            using (UnitOfWork context = new UnitOfWork(false))
                ImagesEPGU = context.DbSet<EPGUPhotocopy>().Where(x => x.ObjectType == objectType && x.Object_Id == objectId).ToList();
        }

        /// <summary>
        /// Photocopies are not kept (the client's option): nothing is loaded or stored.
        /// </summary>
        public ImageControlViewModel(Boolean disabled)
        {
            _disabled = disabled;
            ImagesEPGU = new List<EPGUPhotocopy>();
        }

        public Boolean IsReadOnly { get; private set; }

        /// <summary>
        /// The photocopies come with an application of the portal (EPGUPhotocopy).
        /// </summary>
        public Boolean IsEPGU { get; set; }

        public Int64 CurrentObjectId { get; set; }

        public List<EPGUPhotocopy> ImagesEPGU { get; private set; }

        /// <summary>
        /// Stores the photocopies added since loading under the record's Id.
        /// </summary>
        public void SaveImages()
        {
            if (_disabled || IsReadOnly)
                return;
            using (UnitOfWork context = new UnitOfWork(false))
            {
                foreach (EPGUPhotocopy image in ImagesEPGU.Where(x => x.Id == 0))
                {
                    image.ObjectType = _objectType;
                    image.Object_Id = CurrentObjectId;
                    context.DbSet<EPGUPhotocopy>().Add(image);
                }
                context.SaveChanges();
            }
        }
    }
}
