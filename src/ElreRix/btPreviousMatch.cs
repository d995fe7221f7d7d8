/*
 * Moves to the previous rule match inside one Revit transaction: the container is rolled back and
 * committed, the match moves by -1, and a new container transaction is started. The match is then
 * applied and the edges are processed and redrawn. It differs from btNextMatch only in the step
 * size and the transaction name.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ElreRix
{
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class btPreviousMatch : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            getTransformator(commandData.Application);

            Transaction t = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (t.Start("Previous Match") == TransactionStatus.Started)
            {
                try
                {
                    // The rollback runs before the commit, and startTransaction follows moveMatch,
                    // so the match is applied in a new container transaction after the move.
                    palContainer.rollbackTransaction();

                    palContainer.commitTransaction();
                    palContainer.moveMatch(-1);
                    palContainer.startTransaction();
                    palContainer.applyMatch();
                    palTransformator.processChangedEdges(palContainer.getModel());
                    palTransformator.redrawEdges(palContainer.getModel());

                    t.Commit();

                    return Result.Succeeded;
                }
                catch
                { }

                // This runs only after an exception, and t.RollBack then undoes the document edits
                // made inside this transaction.
                TaskDialog.Show("Conditions not met", "The rule cannot be applied to the selection.");

                t.RollBack();
            }

            return Result.Failed;
        }
    }
}
