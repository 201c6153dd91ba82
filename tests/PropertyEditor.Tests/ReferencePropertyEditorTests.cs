/*
 * Checks that a reference property editor builds the lookup control that matches the model item's
 * editor mode. It also checks that the lookup shows the default-property member, takes its grid
 * columns from the model columns and binds the objects the object space returns. Create prepares
 * each editor in one order: current object, then Setup, then CreateControl. A subclass that
 * returns a text repository item covers the rejected-cast path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Xunit;

public class ReferencePropertyEditorTests
{
    /// <summary>
    /// DefaultProperty names Name, which the theory expects as the lookup's DisplayMember.
    /// </summary>
    [DefaultProperty(nameof(Name))]
    public class Part
    {
        public string Name { get; set; }
        public int Weight { get; set; }
    }

    public class Module
    {
        public Part Part { get; set; }
    }

    class ObjectSpace : IObjectSpace
    {
        /// <summary>
        /// Every call returns two new parts, so the data source check compares names rather than
        /// instances.
        /// </summary>
        public IList GetObjects(Type type) => new List<Part> { new Part { Name = "a" }, new Part { Name = "b" } };
    }

    class Column : IModelLayoutElement
    {
        public string Id { get; set; }
    }

    class Columns : List<IModelLayoutElement>, IModelColumns { }

    /// <summary>
    /// Acts as both the member item and its own lookup list view, so the grid view should show the
    /// columns it declares.
    /// </summary>
    class PartItem : IModelMemberViewItem, IModelListView
    {
        public string PropertyName => nameof(Module.Part);
        public LookupEditorMode LookupEditorMode { get; set; }
        public IModelListView LookupListView => this;
        public IModelColumns Columns { get; } = new Columns { new Column { Id = "Name" }, new Column { Id = "Weight" } };
    }

    class TextItemEditor : ReferencePropertyEditor
    {
        public TextItemEditor(IModelMemberViewItem model) : base(typeof(Module), model) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
    }

    /// <summary>
    /// Each test goes through this helper, so the current object and Setup are always in place
    /// before CreateControl runs.
    /// </summary>
    static T Create<T>(T editor) where T : ReferencePropertyEditor
    {
        editor.CurrentObject = new Module();
        editor.Setup(new ObjectSpace(), new XafApplication());
        editor.CreateControl();
        return editor;
    }

    [Theory]
    [InlineData(LookupEditorMode.Search, typeof(SearchLookUpEdit), typeof(RepositoryItemSearchLookUpEdit))]
    [InlineData(LookupEditorMode.AllItems, typeof(GridLookUpEdit), typeof(RepositoryItemGridLookUpEdit))]
    public void BuildsTheLookupOfTheMode(LookupEditorMode mode, Type controlType, Type itemType)
    {
        var editor = Create(new ReferencePropertyEditor(typeof(Module), new PartItem { LookupEditorMode = mode }));
        Assert.IsType(controlType, editor.Control);
        var item = Assert.IsAssignableFrom<RepositoryItemGridLookUpEditBase>(editor.RepositoryItem);
        Assert.IsType(itemType, item);
        Assert.Equal("Name", item.DisplayMember);
        // The grid columns follow the model columns in order, Name then Weight.
        Assert.Equal(new[] { "Name", "Weight" }, item.View.Columns.Select(c => c.FieldName));
        Assert.Equal(new[] { "a", "b" }, ((IList)item.DataSource).Cast<Part>().Select(p => p.Name));
    }

    [Fact]
    public void ARepositoryItemOfAnotherTypeIsRejected()
    {
        // CreateRepositoryItem returns a text item, which is not a grid lookup base, so Create is
        // expected to throw InvalidCastException.
        Assert.Throws<InvalidCastException>(() => Create(new TextItemEditor(new PartItem())));
    }
}
