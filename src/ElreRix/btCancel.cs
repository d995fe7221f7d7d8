/*
 * Cancels a rule application by hiding the rule options tab and then, inside a Revit transaction,
 * rolling back the container's transaction and reprocessing and redrawing edges from its model. If
 * any of these steps fails, a dialog is shown and the Revit transaction is rolled back.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ElreRix
{
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class btCancel : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            getTransformator(commandData.Application);
            // The tab is hidden before the transaction starts, so it stays hidden even when the
            // cancel fails.
            palContainer.hideRuleOptionsTab();

            Transaction t = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (t.Start("Cancel rule application") == TransactionStatus.Started)
            {
                try
                {
                    palContainer.rollbackTransaction();

                    // Edges are processed before they are redrawn, and both use the model as it
                    // stands after the container's rollback.
                    palTransformator.processChangedEdges(palContainer.getModel());
                    palTransformator.redrawEdges(palContainer.getModel());

                    t.Commit();

                    return Result.Succeeded;
                }
                catch
                { }

                // This is reached only after an exception; if Start does not return Started, the
                // method returns Failed without showing the dialog.
                TaskDialog.Show("Conditions not met", "The rule cannot be applied to the selection.");

                t.RollBack();
            }

            return Result.Failed;
        }
    }
}
