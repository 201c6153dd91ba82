/*
 * Shows a reference property as a grid-based lookup dropdown. The host calls Setup first, which
 * builds the lookup helper that the later creation and setup steps read. The helper's editor mode
 * chooses between a searchable and a plain grid lookup. Its lookup list view model supplies the
 * columns and display member, and a collection source built for the current object supplies the
 * rows.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeWrappers;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Win.Editors {
    public class ReferencePropertyEditor : DXPropertyEditor, IComplexViewItem {
        private IObjectSpace objectSpace;
        private XafApplication application;
        private GridLookUpEditBase gridLookup;
        /// <summary>
        /// Assigned only in Setup, so Setup must run before any method that reads it.
        /// </summary>
        private LookupEditorHelper lookupEditorHelper;
        protected override object CreateControlCore() {
            if(CanUseSearch()) {
                gridLookup = new SearchLookUpEdit();
            }
            else {
                gridLookup = new GridLookUpEdit();
            }
            return gridLookup;
        }
        /// <summary>
        /// Any mode other than AllItems selects the search variant; the control and the repository
        /// item both use this check, so they are always of the same kind.
        /// </summary>
        protected virtual bool CanUseSearch() {
            return lookupEditorHelper.EditorMode != LookupEditorMode.AllItems;
        }
        protected override RepositoryItem CreateRepositoryItem() {
            if(CanUseSearch()) {
                return new RepositoryItemSearchLookUpEdit();
            }
            else {
                return new RepositoryItemGridLookUpEdit();
            }
        }
        protected override void SetupRepositoryItem(RepositoryItem item) {
            base.SetupRepositoryItem(item);
            // The cast holds because both repository items created above derive from this base
            // type.
            RepositoryItemGridLookUpEditBase rItem = (RepositoryItemGridLookUpEditBase)item;
            rItem.DisplayMember = GetDisplayMember();
            GridViewColumnFactory columnFactory = new GridViewColumnFactory();
            columnFactory.PopulateColumns(new ModelLayoutElementCollection(GetColumnInfos().Cast<IModelLayoutElement>()), rItem.View, new RepositoryItemCreator(new RepositoryEditorsFactory(application, objectSpace), false, true), new GridViewOptions(), null);
            // A new collection source is built for the current object each time this runs.
            rItem.DataSource = GetDataSource();
        }
        protected virtual object GetDataSource() {
            return lookupEditorHelper.CreateCollectionSource(CurrentObject).Collection;
        }
        protected virtual IModelColumns GetColumnInfos() {
            return lookupEditorHelper.LookupListViewModel.Columns;
        }
        protected virtual string GetDisplayMember() {
            return lookupEditorHelper.DisplayMember.Name;
        }
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            this.objectSpace = objectSpace;
            this.application = application;
            lookupEditorHelper = new LookupEditorHelper(application, objectSpace, MemberInfo.MemberTypeInfo, Model);
        }
        public ReferencePropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model) {
        }
    }
}
