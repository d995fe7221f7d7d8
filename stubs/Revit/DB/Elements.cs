// A plain stand-in for Revit (RevitAPI): the elements of a document. Every value an element can change
// (name, elevation, facing, visibility, parameters) lives in its value table, so that a change can be
// undone by a rollback and copied when the document is saved.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }

        public int IntegerValue { get; private set; }

        public static ElementId InvalidElementId { get { return new ElementId(-1); } }

        public override bool Equals(object obj)
        {
            ElementId other = obj as ElementId;
            return other != null && other.IntegerValue == IntegerValue;
        }

        public override int GetHashCode() { return IntegerValue; }

        public static bool operator ==(ElementId left, ElementId right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(ElementId left, ElementId right) { return !(left == right); }

        public override string ToString() { return IntegerValue.ToString(); }
    }

    public class Element
    {
        internal Dictionary<string, object> values = new Dictionary<string, object>();

        public ElementId Id { get; internal set; }
        public Document Document { get; internal set; }

        public virtual string Name
        {
            get { return (string)GetValue("Name"); }
            set { SetValue("Name", value); }
        }

        /// <summary>The element's category, or null for elements without one (levels, views, families).</summary>
        public Category Category
        {
            get { return CategoryId == null ? null : Document.Settings.Categories[CategoryId.Value]; }
        }

        internal virtual BuiltInCategory? CategoryId { get { return null; } }

        public virtual Location Location { get { return null; } }

        /// <summary>The stand-in keeps no geometry.</summary>
        public GeometryElement get_Geometry(Options options) { return null; }

        /// <summary>
        /// A shared parameter bound to the element's category by an instance binding in the document's
        /// binding map; null when none is bound. Element types carry no instance parameters.
        /// </summary>
        public Parameter get_Parameter(string name)
        {
            // Only shared parameters bound to the element's category are found here, whereas
            // Revit's get_Parameter by name also finds built-in parameters by their visible names.
            if (this is ElementType || Category == null)
                return null;
            Definition definition = Document.ParameterBindings.Find(name, Category);
            if (definition == null)
                return null;
            return new Parameter(this, "Shared " + name, StorageType.Integer);
        }

        public Parameter get_Parameter(BuiltInParameter parameterId)
        {
            StorageType? type = BuiltInStorage(parameterId);
            return type == null ? null : new Parameter(this, parameterId.ToString(), type.Value);
        }

        /// <summary>
        /// Each class overrides this for just a few built-in parameters, so any other built-in
        /// parameter gives null from get_Parameter here, while Revit returns the element's real
        /// parameter.
        /// </summary>
        internal virtual StorageType? BuiltInStorage(BuiltInParameter parameterId) { return null; }

        internal object GetValue(string key)
        {
            object value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        /// <summary>Changes a value inside the document's open transaction, so that a rollback restores it.</summary>
        internal void SetValue(string key, object value)
        {
            object old;
            bool had = values.TryGetValue(key, out old);
            Document.Changed(() => { if (had) values[key] = old; else values.Remove(key); });
            values[key] = value;
        }

        internal Element CopyTo(Document document)
        {
            Element copy = (Element)MemberwiseClone();
            copy.Document = document;
            copy.values = new Dictionary<string, object>(values);
            return copy;
        }
    }

    public class ElementType : Element { }

    public class WallType : ElementType
    {
        internal WallType(string name, WallKind kind) { values["Name"] = name; Kind = kind; }
        public WallKind Kind { get; private set; }
    }

    public class WallTypeSet : IEnumerable<WallType>
    {
        private readonly List<WallType> types;
        internal WallTypeSet(IEnumerable<WallType> types) { this.types = types.ToList(); }
        public int Size { get { return types.Count; } }
        public IEnumerator<WallType> GetEnumerator() { return types.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Wall : Element
    {
        private Curve curve;
        private ElementId wallTypeId, levelId;

        /// <summary>
        /// Draws a wall along the curve on the level, unconnected at the top (WALL_HEIGHT_TYPE is
        /// InvalidElementId) until a top level is set. Height, offset, flip and structural usage are not kept.
        /// </summary>
        public static Wall Create(Document document, Curve curve, ElementId wallTypeId, ElementId levelId,
            double height, double offset, bool flip, bool structural)
        {
            // The wall gets no Name value, so Name reads null here, whereas a Revit wall reports
            // its type's name.
            Wall wall = new Wall();
            wall.curve = curve;
            wall.wallTypeId = wallTypeId;
            wall.levelId = levelId;
            wall.values[BuiltInParameter.WALL_HEIGHT_TYPE.ToString()] = ElementId.InvalidElementId;
            wall.values[BuiltInParameter.WALL_TOP_OFFSET.ToString()] = 0.0;
            return document.Add(wall);
        }

        public WallType WallType { get { return (WallType)Document.GetElement(wallTypeId); } }
        public ElementId LevelId { get { return levelId; } }
        public override Location Location { get { return new LocationCurve(curve); } }
        internal override BuiltInCategory? CategoryId { get { return BuiltInCategory.OST_Walls; } }

        internal override StorageType? BuiltInStorage(BuiltInParameter parameterId)
        {
            if (parameterId == BuiltInParameter.WALL_HEIGHT_TYPE) return StorageType.ElementId;
            if (parameterId == BuiltInParameter.WALL_TOP_OFFSET) return StorageType.Double;
            return null;
        }
    }

    public class Grid : Element
    {
        private Line curve;

        internal Grid(Line curve, string name) { this.curve = curve; values["Name"] = name; }

        public Line Curve { get { return curve; } }
        internal override BuiltInCategory? CategoryId { get { return BuiltInCategory.OST_Grids; } }

        /// <summary>Grid names are unique in a document; taking another grid's name throws.</summary>
        public override string Name
        {
            get { return base.Name; }
            set
            {
                if (new FilteredElementCollector(Document).OfClass(typeof(Grid)).Any(g => g != this && g.Name == value))
                    throw new ArgumentException("The name \"" + value + "\" is already in use by another grid.");
                base.Name = value;
            }
        }
    }

    public class Level : Element
    {
        /// <summary>
        /// No name is given, so Name reads null until one is set, while Revit always names a new
        /// level.
        /// </summary>
        internal Level(double elevation) { values["Elevation"] = elevation; }

        public double Elevation
        {
            get { return (double)GetValue("Elevation"); }
            set { SetValue("Elevation", value); }
        }
    }

    public class Family : Element
    {
        internal Family(string name, BuiltInCategory category) { values["Name"] = name; FamilyCategoryId = category; }
        internal BuiltInCategory FamilyCategoryId { get; private set; }
    }

    public class FamilySymbol : ElementType
    {
        private ElementId familyId;

        internal FamilySymbol(ElementId familyId, string name) { this.familyId = familyId; values["Name"] = name; }

        public Family Family { get { return (Family)Document.GetElement(familyId); } }
        internal override BuiltInCategory? CategoryId { get { return Family.FamilyCategoryId; } }
    }

    public class FamilyInstance : Element
    {
        private XYZ point;
        private ElementId symbolId, hostId, levelId;

        internal FamilyInstance(XYZ point, FamilySymbol symbol, Element host, Level level)
        {
            this.point = point;
            symbolId = symbol.Id;
            hostId = host == null ? null : host.Id;
            levelId = level == null ? ElementId.InvalidElementId : level.Id;
            values[BuiltInParameter.INSTANCE_REFERENCE_LEVEL_PARAM.ToString()] = levelId;
            values[BuiltInParameter.INSTANCE_FREE_HOST_OFFSET_PARAM.ToString()] = 0.0;
            values["FacingFlipped"] = false;
        }

        public FamilySymbol Symbol { get { return (FamilySymbol)Document.GetElement(symbolId); } }
        /// <summary>The wall a door or window sits in; null for a free instance.</summary>
        public Element Host { get { return hostId == null ? null : Document.GetElement(hostId); } }
        internal ElementId HostId { get { return hostId; } }
        public ElementId LevelId { get { return levelId; } }
        public bool FacingFlipped { get { return (bool)GetValue("FacingFlipped"); } }
        public override Location Location { get { return new LocationPoint(point); } }
        internal override BuiltInCategory? CategoryId { get { return Symbol.Family.FamilyCategoryId; } }

        public bool flipFacing()
        {
            SetValue("FacingFlipped", !FacingFlipped);
            return true;
        }

        internal override StorageType? BuiltInStorage(BuiltInParameter parameterId)
        {
            if (parameterId == BuiltInParameter.INSTANCE_REFERENCE_LEVEL_PARAM) return StorageType.ElementId;
            if (parameterId == BuiltInParameter.INSTANCE_FREE_HOST_OFFSET_PARAM) return StorageType.Double;
            return null;
        }
    }

    /// <summary>A view; it keeps which categories it shows (all of them unless hidden).</summary>
    public class View : Element
    {
        public void setVisibility(Category category, bool visible)
        {
            SetValue("Visibility " + category.Id, visible);
        }

        public bool getVisibility(Category category)
        {
            object visible = GetValue("Visibility " + category.Id);
            return visible == null || (bool)visible;
        }
    }

    public class Category
    {
        internal Category(BuiltInCategory category, string name) { BuiltInCategory = category; Name = name; }

        internal BuiltInCategory BuiltInCategory { get; private set; }
        public string Name { get; private set; }
        public ElementId Id { get { return new ElementId((int)BuiltInCategory); } }
    }

    public class Categories : IEnumerable<Category>
    {
        private readonly List<Category> categories = new List<Category>
        {
            new Category(BuiltInCategory.OST_Grids, "Grids"),
            new Category(BuiltInCategory.OST_Walls, "Walls"),
            new Category(BuiltInCategory.OST_Windows, "Windows"),
            new Category(BuiltInCategory.OST_Doors, "Doors"),
            new Category(BuiltInCategory.OST_Columns, "Columns")
        };

        internal Categories() { }

        public Category this[BuiltInCategory category]
        {
            get { return categories.FirstOrDefault(c => c.BuiltInCategory == category); }
        }

        public Category this[string name]
        {
            get { return categories.FirstOrDefault(c => c.Name == name); }
        }

        public IEnumerator<Category> GetEnumerator() { return categories.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Settings
    {
        internal Settings() { Categories = new Categories(); }
        public Categories Categories { get; private set; }
    }

    public class ElementSet : IEnumerable<Element>
    {
        private readonly List<Element> elements = new List<Element>();

        public int Size { get { return elements.Count; } }

        public bool Insert(Element element)
        {
            if (elements.Contains(element)) return false;
            elements.Add(element);
            return true;
        }

        public void Clear() { elements.Clear(); }

        public IEnumerator<Element> GetEnumerator() { return elements.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class CategorySet : IEnumerable<Category>
    {
        private readonly List<Category> categories = new List<Category>();

        public int Size { get { return categories.Count; } }

        public bool Insert(Category category)
        {
            if (Contains(category)) return false;
            categories.Add(category);
            return true;
        }

        public bool Contains(Category category) { return categories.Any(c => c.Id == category.Id); }

        public IEnumerator<Category> GetEnumerator() { return categories.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
