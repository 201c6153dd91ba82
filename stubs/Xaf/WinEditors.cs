// Stand-in for XAF's WinForms editor base (DevExpress.ExpressApp.Win.Editors): DXPropertyEditor and the lookup helpers.
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeWrappers;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.ExpressApp.Win.Editors
{
    /// <summary>
    /// Edits the property model.PropertyName of objectType. The host sets CurrentObject and calls
    /// CreateControl, which creates the control, then the repository item, and sets the item up.
    /// </summary>
    public abstract class DXPropertyEditor
    {
        protected DXPropertyEditor(Type objectType, IModelMemberViewItem model)
        {
            Model = model;
            MemberInfo = new ReflectedMemberInfo(objectType.GetProperty(model.PropertyName));
        }

        public IModelMemberViewItem Model { get; }
        public IMemberInfo MemberInfo { get; }
        public object CurrentObject { get; set; }
        public object Control { get; private set; }
        public RepositoryItem RepositoryItem { get; private set; }

        public void CreateControl()
        {
            Control = CreateControlCore();
            RepositoryItem = CreateRepositoryItem();
            SetupRepositoryItem(RepositoryItem);
        }

        protected abstract object CreateControlCore();
        protected abstract RepositoryItem CreateRepositoryItem();
        protected virtual void SetupRepositoryItem(RepositoryItem item) { }
    }

    /// <summary>Reads the lookup settings of a reference member from its model and type.</summary>
    public class LookupEditorHelper
    {
        readonly IObjectSpace objectSpace;
        readonly ITypeInfo lookupObjectTypeInfo;
        readonly IModelMemberViewItem model;

        public LookupEditorHelper(XafApplication application, IObjectSpace objectSpace, ITypeInfo lookupObjectTypeInfo, IModelMemberViewItem model)
        {
            this.objectSpace = objectSpace;
            this.lookupObjectTypeInfo = lookupObjectTypeInfo;
            this.model = model;
        }

        public LookupEditorMode EditorMode => model.LookupEditorMode;
        public IModelListView LookupListViewModel => model.LookupListView;
        public IMemberInfo DisplayMember => lookupObjectTypeInfo.DefaultMember;

        /// <summary>The lookup objects for the editor of masterObject's member.</summary>
        public CollectionSource CreateCollectionSource(object masterObject) => new CollectionSource(objectSpace, lookupObjectTypeInfo.Type);
    }

    public class GridViewColumnFactory
    {
        /// <summary>Adds one column per layout element, its FieldName the element's Id.</summary>
        public void PopulateColumns(ModelLayoutElementCollection elements, GridView view, RepositoryItemCreator repositoryItemCreator, GridViewOptions options, object context)
        {
            foreach (IModelLayoutElement element in elements)
                view.Columns.Add(new GridColumn { FieldName = element.Id });
        }
    }

    /// <summary>Nothing in the stand-in reads what these are given.</summary>
    public class RepositoryItemCreator
    {
        public RepositoryItemCreator(RepositoryEditorsFactory factory, bool flag1, bool flag2) { }
    }

    public class RepositoryEditorsFactory
    {
        public RepositoryEditorsFactory(XafApplication application, IObjectSpace objectSpace) { }
    }

    public class GridViewOptions { }
}
