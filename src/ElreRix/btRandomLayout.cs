/*
 * Generates a random layout in one Revit transaction named "Random Layout". Before that
 * transaction starts, the container commits its own pending transaction and hides the rule options
 * tab. Both steps happen even if the Revit transaction fails to start. On success, the
 * transformator processes the changed edges of the container's model and the change is committed.
 * Otherwise a dialog appears and the transaction is rolled back.
 */
using System;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;

namespace ElreRix
{
    /// <summary>
    /// Command:: Generates a random layout. 
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)] //is likely better for performance
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public class btRandomLayout : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Precondition: a loaded GrammarRibbon, so that both fields are set.
            getTransformator(commandData.Application);

            palContainer.commitTransaction();
            palContainer.hideRuleOptionsTab();

            Document doc = commandData.Application.ActiveUIDocument.Document;
            Transaction trans = new Transaction(doc);
            if (trans.Start("Random Layout") == TransactionStatus.Started)
            {

                // A false result leads to the dialog and RollBack.
                if (palContainer.randomLayout())
                {
                    palTransformator.processChangedEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                // Reached only when randomLayout returns false.
                trans.RollBack();

            }

            return Result.Failed;
        }
    }
}
