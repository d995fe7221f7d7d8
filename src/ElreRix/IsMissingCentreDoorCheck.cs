/*
 * Enables its command only when palContainer reports openings and a missing centre door; this is
 * re-evaluated each time Revit queries availability.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ElreRix
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IsMissingCentreDoorCheck : TransformationalBasics, IExternalCommandAvailability
    {
        public bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            getTransformator(applicationData);
            // Because && short-circuits, missingCentreDoor is not called when isOpenings returns
            // false.
            return palContainer.isOpenings() && palContainer.missingCentreDoor();
        }
    }
}
