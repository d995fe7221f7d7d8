/*
 * Applies the I-Segmentation in one Revit transaction named "Make I-Space". Before that
 * transaction starts, the container commits its own pending transaction and hides the rule options
 * tab. Both steps happen even if the Revit transaction fails to start. On success, the
 * transformator redraws the edges of the container's model and the change is committed. Otherwise
 * a dialog appears and the transaction is rolled back.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;

namespace ElreRix
{
    /// <summary>
    /// Command:: Applies the I-Segmentation and performs the appropriate transformations. 
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)] //is likely better for performance
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public class btMakeISpace : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Precondition: a loaded GrammarRibbon, so that both fields are set.
            getTransformator(commandData.Application);

            palContainer.commitTransaction();
            palContainer.hideRuleOptionsTab();

            Document doc = commandData.Application.ActiveUIDocument.Document;
            Transaction trans = new Transaction(doc);
            if (trans.Start("Make I-Space") == TransactionStatus.Started)
            {

                if (palContainer.makeISpace())
                {
                    // Unlike the Plus and T segmentations, this command redraws edges instead of
                    // processing only the changed ones.
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                // Reached only when makeISpace returns false.
                trans.RollBack();

            }

            return Result.Failed;
        }
    }
}
