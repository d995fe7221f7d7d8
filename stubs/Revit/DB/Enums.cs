// A plain stand-in for Revit (RevitAPI): the enumerations of Autodesk.Revit.DB that the add-in uses.
namespace Autodesk.Revit.DB
{
    // The values are those of Revit; a category's ElementId is its BuiltInCategory value.
    public enum BuiltInCategory
    {
        OST_Walls = -2000011,
        OST_Windows = -2000014,
        OST_Doors = -2000023,
        OST_Columns = -2000100,
        OST_Grids = -2000220
    }

    public enum BuiltInParameter
    {
        WALL_HEIGHT_TYPE,
        WALL_TOP_OFFSET,
        INSTANCE_REFERENCE_LEVEL_PARAM,
        INSTANCE_FREE_HOST_OFFSET_PARAM
    }

    public enum BuiltInParameterGroup { PG_TEXT }

    public enum ParameterType { Integer }

    public enum WallKind { Basic }

    public enum TransactionStatus { Started, Committed, RolledBack }

    internal enum StorageType { Integer, Double, String, ElementId }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType { NonStructural }
}
