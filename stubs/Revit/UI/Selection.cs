// A plain stand-in for Revit (RevitAPIUI): the selection of a UI document. No user sits at the stand-in,
// so a pick is always cancelled.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType { Element }

    public interface ISelectionFilter
    {
        bool AllowElement(Element element);
        bool AllowReference(Reference reference, XYZ position);
    }

    public class SelElementSet : ElementSet
    {
        internal SelElementSet() { }
    }

    public class Selection
    {
        internal Selection() { Elements = new SelElementSet(); }

        public SelElementSet Elements { get; private set; }

        public Reference PickObject(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt)
        {
            throw new Autodesk.Revit.Exceptions.OperationCanceledException("No user is there to pick: " + statusPrompt);
        }
    }
}
