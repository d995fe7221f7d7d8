/*
 * Sets up a new grammar session. A new document is made through the transformator, and each loaded
 * GrammarRibbon builds its options ribbon and is set active. Then one Revit transaction named
 * "Initialize" prepares the active document, initializes the container and draws its grid. A
 * failure in document preparation and a failure in initialize show different dialogs; either one
 * rolls the transaction back.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;

namespace ElreRix
{
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)] //cannot be transactionless, because we might access save and save as
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)] //is likely better for performance
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public class btInitialize : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Precondition: a loaded GrammarRibbon, so that both fields are set before
            // makeNewDocument is called.
            getTransformator(commandData.Application);

            palTransformator.makeNewDocument();
            foreach (IExternalApplication ea in commandData.Application.LoadedApplications)
            {
                if (ea.GetType() == typeof(GrammarRibbon))
                {
                    GrammarRibbon gr = ea as GrammarRibbon;
                    gr.CreateOptionsRibbon(commandData.Application);
                    gr.setActive();
                }
            }

            // The document is read after makeNewDocument, so the transaction opens on whichever
            // document is active at that point.
            Document doc = commandData.Application.ActiveUIDocument.Document;
            Transaction trans = new Transaction(doc);
            if (trans.Start("Initialize") == TransactionStatus.Started)
            {
                // initialize runs only after the document has been prepared.
                if (palTransformator.prepareDocument())
                {

                    if (palContainer.initialize())
                    {
                        
                        palTransformator.updateGrid(palContainer.getModel());
                        palTransformator.ShowAll();

                        trans.Commit();

                        return Result.Succeeded;
                    }
                    else
                        TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                }
                else
                    TaskDialog.Show("Document error", "The document could not prepared for the grammar.");
                // Reached after either dialog, because the success path returns before this line.
                trans.RollBack();
            }
            return Result.Failed;
        }
    }
}
