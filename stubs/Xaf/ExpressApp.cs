// Stand-in for the XAF core (DevExpress.ExpressApp, .DC, .Model, .Editors, .Utils, DevExpress.Persistent.Base): the host types a property editor is handed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp
{
    /// <summary>
    /// Empty here, whereas XAF's XafApplication carries the application's model, modules and views.
    /// </summary>
    public class XafApplication { }

    public interface IObjectSpace
    {
        /// <summary>
        /// This stub's object space offers only this one call; XAF's IObjectSpace also creates,
        /// commits and deletes objects.
        /// </summary>
        IList GetObjects(Type type);
    }

    /// <summary>Holds the objects of one type that the object space gave it when it was created.</summary>
    public class CollectionSource
    {
        public CollectionSource(IObjectSpace objectSpace, Type objectType) { Collection = objectSpace.GetObjects(objectType); }
        public object Collection { get; }
    }
}

namespace DevExpress.ExpressApp.DC
{
    public interface ITypeInfo
    {
        Type Type { get; }
        /// <summary>The property named by the type's [DefaultProperty], or null.</summary>
        IMemberInfo DefaultMember { get; }
    }

    public interface IMemberInfo
    {
        string Name { get; }
        ITypeInfo MemberTypeInfo { get; }
    }

    internal class ReflectedTypeInfo : ITypeInfo
    {
        public ReflectedTypeInfo(Type type) { Type = type; }
        public Type Type { get; }
        public IMemberInfo DefaultMember
        {
            get
            {
                var name = Type.GetCustomAttribute<DefaultPropertyAttribute>()?.Name;
                return name == null ? null : new ReflectedMemberInfo(Type.GetProperty(name));
            }
        }
    }

    internal class ReflectedMemberInfo : IMemberInfo
    {
        public ReflectedMemberInfo(PropertyInfo property)
        {
            Name = property.Name;
            MemberTypeInfo = new ReflectedTypeInfo(property.PropertyType);
        }
        public string Name { get; }
        public ITypeInfo MemberTypeInfo { get; }
    }
}

namespace DevExpress.ExpressApp.Model
{
    public interface IModelLayoutElement
    {
        string Id { get; }
    }

    public interface IModelColumns : IEnumerable<IModelLayoutElement> { }

    public interface IModelListView
    {
        IModelColumns Columns { get; }
    }

    public interface IModelMemberViewItem
    {
        string PropertyName { get; }
        LookupEditorMode LookupEditorMode { get; }
        IModelListView LookupListView { get; }
    }
}

namespace DevExpress.ExpressApp.Model.NodeWrappers
{
    public class ModelLayoutElementCollection : List<IModelLayoutElement>
    {
        public ModelLayoutElementCollection(IEnumerable<IModelLayoutElement> elements) : base(elements) { }
    }
}

namespace DevExpress.ExpressApp.Editors
{
    public interface IComplexViewItem
    {
        void Setup(IObjectSpace objectSpace, XafApplication application);
    }
}

namespace DevExpress.ExpressApp.Utils
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.Persistent.Base
{
    public enum LookupEditorMode { AllItems, Search }
}
