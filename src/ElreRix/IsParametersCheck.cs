/*
 * Enables its command only when palContainer.isParameters() returns true, after the inherited
 * getTransformator call has received the current application.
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
    public class IsParametersCheck : TransformationalBasics, IExternalCommandAvailability
    {
        public bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            getTransformator(applicationData);
            // The container's answer is returned unchanged, and the selected categories passed by
            // Revit play no part in it.
            return palContainer.isParameters();
        }
    }
}
