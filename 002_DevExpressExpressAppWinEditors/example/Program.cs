// Does the XAF host's part for ReferencePropertyEditor: an Order's Customer member, edited in both lookup modes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// Name is the default property, which XAF takes as the display member when the lookup shows a
/// Customer.
/// </summary>
[DefaultProperty(nameof(Name))]
public class Customer
{
    public string Name { get; set; }
    public string City { get; set; }
}

public class Order
{
    public Customer Customer { get; set; }
}

class ObjectSpace : IObjectSpace
{
    readonly List<Customer> customers = new List<Customer>
    {
        new Customer { Name = "Anna", City = "Gdańsk" },
        new Customer { Name = "Jan", City = "Kraków" },
        new Customer { Name = "Ola", City = "Łódź" },
    };

    /// <summary>
    /// Only Customer has data: any other type gets a new empty list, so a lookup on another type
    /// shows no objects.
    /// </summary>
    public IList GetObjects(Type type) => type == typeof(Customer) ? customers : new List<object>();
}

class Column : IModelLayoutElement
{
    public string Id { get; set; }
}

class Columns : List<IModelLayoutElement>, IModelColumns { }

class LookupListView : IModelListView
{
    /// <summary>
    /// These ids are the columns the lookup grid is expected to show, printed below as "columns
    /// Name, City".
    /// </summary>
    public IModelColumns Columns { get; } = new Columns { new Column { Id = "Name" }, new Column { Id = "City" } };
}

class CustomerItem : IModelMemberViewItem
{
    public string PropertyName => nameof(Order.Customer);
    public LookupEditorMode LookupEditorMode { get; set; }
    public IModelListView LookupListView { get; } = new LookupListView();
}

static class Program
{
    static void Main()
    {
        var objectSpace = new ObjectSpace();
        var application = new XafApplication();
        // The same member is set up once per mode, so the two printed lines differ only in what
        // the mode changes.
        foreach (var mode in new[] { LookupEditorMode.Search, LookupEditorMode.AllItems })
        {
            var editor = new ReferencePropertyEditor(typeof(Order), new CustomerItem { LookupEditorMode = mode }) { CurrentObject = new Order() };
            editor.Setup(objectSpace, application);
            editor.CreateControl();
            // The cast throws if the editor's repository item is not a grid lookup in either mode.
            var item = (RepositoryItemGridLookUpEditBase)editor.RepositoryItem;
            Console.WriteLine($"{mode}: {editor.Control.GetType().Name}, {item.GetType().Name}, display member {item.DisplayMember}, "
                + $"columns {string.Join(", ", item.View.Columns.Select(c => c.FieldName))}, {((IList)item.DataSource).Count} objects");
        }
    }
}
