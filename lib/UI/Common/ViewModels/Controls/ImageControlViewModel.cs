using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;

namespace IS.GTNExpert.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Копии документа одного вида for the image control: the copies stored for one application
    /// and those added since, written under the application's Id by SaveImages.
    /// </summary>
    public class ImageControlViewModel
    {
        private readonly String _objectType;

        /// <summary>
        /// The copies of that kind of document stored for the application.
        /// </summary>
        public ImageControlViewModel(String objectType, Int64 objectId, Boolean isReadOnly)
        {
            _objectType = objectType;
            CurrentObjectId = objectId;
            IsReadOnly = isReadOnly;
            using (UnitOfWork context = new UnitOfWork())
                ImagesEPGU = new EPGUPhotocopyDAO(context).GetByObjectTypeAndId(objectType, objectId);
        }

        /// <summary>
        /// As above; the last argument (the copies already at hand) is not given by the callers.
        /// </summary>
        public ImageControlViewModel(String objectType, Int64 objectId, Boolean isReadOnly, Object images)
            : this(objectType, objectId, isReadOnly)
        {
        }

        /// <summary>
        /// A control that keeps no copies (the workplace does not use them).
        /// </summary>
        public ImageControlViewModel(Boolean isReadOnly)
        {
            IsReadOnly = isReadOnly;
            ImagesEPGU = new List<EPGUPhotocopy>();
        }

        public Int64 CurrentObjectId { get; set; }

        /// <summary>
        /// The kind of document the copies are of.
        /// </summary>
        public String CurrentObjectType
        {
            get { return _objectType; }
        }

        /// <summary>
        /// Stored copies to delete by SaveImages (those of a row deleted from the form).
        /// </summary>
        public List<EPGUPhotocopy> ListImagesToDeleteEPGU { get; } = new List<EPGUPhotocopy>();

        public Boolean IsReadOnly { get; private set; }

        /// <summary>
        /// The copies came with an application of the portal.
        /// </summary>
        public Boolean IsEPGU { get; set; }

        public List<EPGUPhotocopy> ImagesEPGU { get; private set; }

        public Boolean HasImages
        {
            get { return ImagesEPGU.Count > 0; }
        }

        /// <summary>
        /// Adds a copy of a file to the list; it is stored by SaveImages.
        /// </summary>
        public void AddImage(Byte[] image, String type)
        {
            ImagesEPGU.Add(new EPGUPhotocopy { Image = image, Type = type, ObjectType = _objectType, Number = ImagesEPGU.Count + 1 });
        }

        /// <summary>
        /// Stores the copies not stored yet under CurrentObjectId and deletes those marked for it.
        /// </summary>
        public void SaveImages()
        {
            if (_objectType == null || CurrentObjectId == 0)
                return;
            List<EPGUPhotocopy> added = ImagesEPGU.Where(x => x.Id == 0).ToList();
            List<Int64> deleted = ListImagesToDeleteEPGU.Where(x => x.Id != 0).Select(x => x.Id).ToList();
            if (added.Count == 0 && deleted.Count == 0)
                return;
            using (UnitOfWork context = new UnitOfWork())
            {
                context.DbSet<EPGUPhotocopy>().RemoveRange(context.DbSet<EPGUPhotocopy>().Where(x => deleted.Contains(x.Id)).ToList());
                foreach (EPGUPhotocopy photo in added)
                {
                    photo.ObjectType = photo.ObjectType ?? _objectType;
                    photo.Object_Id = CurrentObjectId;
                    context.DbSet<EPGUPhotocopy>().Add(photo);
                }
                context.SaveChanges();
            }
        }
    }
}
