/*
 * Enables its command only when palContainer reports openings and missingExternalTrio(false)
 * holds; the north check is identical except that it passes true.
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
    public class IsMissingSouthTrioCheck : TransformationalBasics, IExternalCommandAvailability
    {
        public bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            getTransformator(applicationData);
            // Because && short-circuits, missingExternalTrio is queried only after isOpenings has
            // returned true.
            return palContainer.isOpenings() && palContainer.missingExternalTrio(false);
        }
    }
}
