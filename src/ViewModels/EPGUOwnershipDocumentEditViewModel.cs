/*
 * Backs an edit form for an ownership document tied to a car registration statement, pairing the
 * document with an image control for its scans. The constructor picks how that image control is
 * built and, on creation, links the new document to its statement. LoadData fills a name-sorted
 * list of ownership document type names. SaveChanges saves the model first, then hands its Id to
 * the image control before saving the images.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUOwnershipDocumentEditViewModel : AbstractEditViewModel<EPGUOwnershipDocument, EPGUOwnershipDocumentDAO, IEditView>
    {
        /// <summary>
        /// Assigned only on creation, from the third element of properties.
        /// </summary>
        private IDataView<EPGUOwnershipDocument> _dataView;

        public EPGUOwnershipDocumentEditViewModel(ExecuteType executeType, EPGUOwnershipDocument item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
            if (ClientOptionManager.UsePhotocopy)
            {
                // The image key is the statement prefix joined with the ownership-document
                // photocopy type, scoped to this model's Id and read-only state.
                ImageControlModel = new ImageControlViewModel("EPGUCarRegistrationStatement" + EPGUPhotocopyTypeConsts.OwnershipDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModel = new ImageControlViewModel(true);
            }
            ImageControlModel.IsEPGU = true;
            // Only an exact three-element array links the document; properties[0] is never read.
            // properties[1] must be a boxed long, since unboxing a boxed int throws.
            if (executeType == ExecuteType.Create && properties != null && properties.Length == 3)
            {
                Model.DocIndex = 0;
                Model.EPGUCarRegistrationStatement_Id = (long)properties[1];
                _dataView = (IDataView<EPGUOwnershipDocument>)properties[2];
            }
        }

        public ImageControlViewModel ImageControlModel { get; set; }

        public ICollection<string> OwnershipDocumentTypeNamesCollection { get; private set; }

        protected override void LoadData()
        {
            // Names keep the OrderBy(Name) order, and duplicate names are kept.
            var collectionView = new ListCollectionView(
                GetDAO<OwnershipDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            OwnershipDocumentTypeNamesCollection = new System.Collections.ObjectModel.Collection<string>();
            foreach (OwnershipDocumentType type in collectionView)
            {
                OwnershipDocumentTypeNamesCollection.Add(type.Name);
            }
        }

        protected override void SaveChanges()
        {
            base.SaveChanges();
            // Model.Id is read only after base.SaveChanges, so the images are saved under the Id
            // the model holds after that save.
            ImageControlModel.CurrentObjectId = Model.Id;
            ImageControlModel.SaveImages();
        }
    }
}
