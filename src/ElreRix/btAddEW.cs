/*
 * Applies the rule that adds an E-W edge as one undoable Revit transaction named "Add E-W". The
 * inherited getTransformator fills palContainer and palTransformator, the container applies the
 * rule to its model, and on success the transformator rebuilds the grid from that model and shows
 * it before the transaction commits. If the rule does not apply, a dialog appears and every change
 * made in the transaction is rolled back.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;


namespace ElreRix
{
    /// <summary>
    /// Command:: adds an E-W edge
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)] //is likely better for performance
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public class btAddEW : TransformationalBasics, IExternalCommand
    {

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Document doc = commandData.Application.ActiveUIDocument.Document;
            Transaction trans = new Transaction(doc);
            if (trans.Start("Add E-W") == TransactionStatus.Started)
            {
                // Precondition: a GrammarRibbon must be among the loaded applications, so that
                // both fields are set before they are used below.
                getTransformator(commandData.Application);

                // A false result means the rule cannot be applied here; that path shows the dialog
                // and then reaches RollBack.
                if (palContainer.addEW())
                {
                    palTransformator.updateGrid(palContainer.getModel());
                    palTransformator.ShowAll();
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                // Reached only on the false branch, because the success branch returns before this
                // line.
                trans.RollBack();

            }

            return Result.Failed;
        }
    }
}
