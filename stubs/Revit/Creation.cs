// A plain stand-in for Revit (RevitAPI): the Create objects of the application and of a document.
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.Creation
{
    /// <summary>Makes geometry and binding objects; reached as Application.Create.</summary>
    public class Application
    {
        internal Application() { }

        public XYZ NewXYZ(double x, double y, double z) { return new XYZ(x, y, z); }
        public Line NewLineBound(XYZ start, XYZ end) { return new Line(start, end); }
        public CategorySet NewCategorySet() { return new CategorySet(); }
        public InstanceBinding NewInstanceBinding(CategorySet categorySet) { return new InstanceBinding(categorySet); }
    }

    /// <summary>Makes elements in a document; reached as Document.Create.</summary>
    public class Document
    {
        private readonly Autodesk.Revit.DB.Document document;

        internal Document(Autodesk.Revit.DB.Document document) { this.document = document; }

        /// <summary>A grid along the line, named by the lowest number no other grid bears.</summary>
        public Grid NewGrid(Line line)
        {
            int number = 1;
            while (new FilteredElementCollector(document).OfClass(typeof(Grid)).Any(g => g.Name == number.ToString()))
                number++;
            return document.Add(new Grid(line, number.ToString()));
        }

        public Level NewLevel(double elevation) { return document.Add(new Level(elevation)); }

        /// <summary>
        /// An instance of the symbol at the location. Doors and windows are hosted by the given wall and go with it
        /// when it is deleted; instances of other categories stand free of it.
        /// </summary>
        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, Element host, Level level, StructuralType structuralType)
        {
            if (symbol == null)
                throw new ArgumentNullException("symbol");
            BuiltInCategory category = symbol.Family.FamilyCategoryId;
            bool hosted = category == BuiltInCategory.OST_Doors || category == BuiltInCategory.OST_Windows;
            return document.Add(new FamilyInstance(location, symbol, hosted ? host : null, level));
        }

        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, Level level, StructuralType structuralType)
        {
            return NewFamilyInstance(location, symbol, null, level, structuralType);
        }
    }
}
