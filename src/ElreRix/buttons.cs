///Global imports. 

using System;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace ElreRix
{
    #region RealignElements
    /// <summary>
    /// Ends the realignment stage. It closes the container's pending step, hides the rule options
    /// tab, and reports success or failure from finishRealign. No Revit Transaction is opened here,
    /// so finishRealign runs without one created by this command.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btFinishRealign : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // getTransformator runs before any use of palContainer or palTransformator, which are
            // reached through the TransformationalBasics base class. Its return value is not read
            // here.
            getTransformator(commandData.Application);

            // Closes the container's own transaction, which is separate from Revit's Transaction
            // class. The cluster commands at the end of this file open one with startTransaction
            // and leave it open when they return.
            palContainer.commitTransaction();
            // The cluster commands show this tab when a rule has more than one match. It is hidden
            // here so it does not stay visible after the stage ends.
            palContainer.hideRuleOptionsTab();

            // The command's result depends only on finishRealign's boolean. A false result returns
            // Failed without any dialog, unlike the rule commands, which report the refusal to the
            // user.
            if (palContainer.finishRealign()) 
            {
                return Result.Succeeded;
            }
            return Result.Failed;   
        }
    }

    /// <summary>
    /// Applies a random realignment. It does the same container clean-up as btFinishRealign, then
    /// wraps randomRealign and the edge redraw in one Revit Transaction. That transaction is
    /// committed when the rule reports true and rolled back when it reports false.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btRandomRealign : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Unlike the extension commands, getTransformator is called here before any Revit
            // Transaction exists.
            getTransformator(commandData.Application);

            // Any container transaction left open by a cluster command is committed first, so it
            // is closed before the random rule changes the model.
            palContainer.commitTransaction();
            palContainer.hideRuleOptionsTab();

            // With TransactionMode.Manual, Revit opens no transaction for the command, so one is
            // created on the active document before any model change.
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            // If Start returns anything other than Started, nothing is attempted and the method
            // falls through to Result.Failed without a dialog.
            if (TransactionStatus.Started == trans.Start("Random Realign"))
            {
                if (palContainer.randomRealign())
                {
                    // Edges are redrawn from the container's model after the rule has changed it
                    // and before Commit. The redraw therefore lands in the same undo step as the
                    // rule itself.
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    // A false result from the rule produces the same generic message the other
                    // rule commands use. The transaction is then rolled back instead of committed.
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }

            }

            // Reached both after a rollback and when the transaction did not start.
            return Result.Failed;
        }
    }
    #endregion
    #region Extensions
    /// <summary>
    /// Adds a portico on the south side by calling addPortico(false). btAddNorthPortico is
    /// identical apart from passing true and using a different transaction name. The same
    /// false/true pairing holds for every south/north command in this region except the
    /// inflections.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddSouthPortico : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // The transaction is created and started before getTransformator, so everything the
            // rule and the display steps change is inside it.
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add South Portico"))
            {
                // In the extension commands, getTransformator is called after the transaction has
                // started, whereas the realign and cluster commands call it before. In every
                // command it comes before palContainer is first used.
                getTransformator(commandData.Application);
                if (palContainer.addPortico(false))
                {
                    // updateGrid and ShowAll run before redrawEdges, so edges are redrawn only
                    // after the grid has been updated from the model. Only the portico, entrance
                    // and random-extension commands run these two extra steps.
                    palTransformator.updateGrid(palContainer.getModel());
                    palTransformator.ShowAll();
                    palTransformator.redrawEdges(palContainer.getModel());
                    // Commit comes after all three display calls, so they share one Revit
                    // transaction with addPortico.
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    // RollBack ends the started transaction without keeping its changes. Without
                    // it, the transaction would still be open when the command returns.
                    trans.RollBack();
                }

            }

            // Returned both after a rollback and when Start did not report Started.
            return Result.Failed;
        }
    }

    /// <summary>
    /// Turns the south side into a loggia with makeIntoLoggia(false). On success only the edges are
    /// redrawn; updateGrid and ShowAll are not called.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btMakeSouthLoggia : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Make South Loggia"))
            {
                getTransformator(commandData.Application);
                // The rule's boolean alone decides between commit and rollback.
                if (palContainer.makeIntoLoggia(false))
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }
            }
            return Result.Failed;
        }
    }

    /// <summary>
    /// Adds a south entrance with addEntrance(false). Like the portico commands, it updates the
    /// grid and shows all elements before the edge redraw.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddSouthEntrance : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add South Entrance"))
            {
                getTransformator(commandData.Application);


                if (palContainer.addEntrance(false))
                {
                    // Same display order as in btAddSouthPortico: grid first, then ShowAll, then
                    // redrawEdges, all before Commit.
                    palTransformator.updateGrid(palContainer.getModel());
                    palTransformator.ShowAll();
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }

            }

            return Result.Failed;
        }
    }

    /// <summary>
    /// Makes a south inflection. It is the one rule command whose branch depends on
    /// getTransformator's return value rather than on the rule call.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddSouthInflection : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Make South Inflection"))
            {
                // When getTransformator returns true, addSouthInflection runs and the change is
                // redrawn and committed. When it returns false, the dialog appears and the
                // transaction is rolled back without the container being called.
                if (getTransformator(commandData.Application))
                {
                    // Takes no side flag, unlike the paired rules. North uses its own
                    // addNorthInflection method.
                    palContainer.addSouthInflection();
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }

            }
            return Result.Failed;
        }
    }

    /// <summary>
    /// Adds loggia walls on the south side with addLoggiaWalls(false). Only edges are redrawn on
    /// success.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddSouthLoggiaWalls : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add South Loggia Walls"))
            {
                getTransformator(commandData.Application);

                if (palContainer.addLoggiaWalls(false))
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }
            }
            return Result.Failed;
        }
    }

    /// <summary>
    /// Adds east-west walls for the south side with addEastWestWalls(false), following the same
    /// start, rule, redraw and commit-or-rollback sequence.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddSouthEWWalls : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add South EW Walls"))
            {
                getTransformator(commandData.Application);

                if (palContainer.addEastWestWalls(false))
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }

            }
            return Result.Failed;
        }
    }

    /// <summary>
    /// Adds a south colonnade with addColonnade(false). btAddNorthColonnade passes true.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddSouthColonnade : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add South Colonnade"))
            {
                getTransformator(commandData.Application);

                if (palContainer.addColonnade(false))
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }

            }
            return Result.Failed;
        }
    }

    /// <summary>
    /// Adds south columns with addColumns(false). btAddNorthColumns passes true.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddSouthColumns : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add South Columns"))
            {
                getTransformator(commandData.Application);

                if (palContainer.addColumns(false))
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }

            }
            return Result.Failed;
        }
    }

    /// <summary>
    /// North counterpart of btAddSouthLoggiaWalls. It passes true to addLoggiaWalls.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddNorthLoggiaWalls : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add North Loggia Walls"))
            {
                getTransformator(commandData.Application);

                if (palContainer.addLoggiaWalls(true))
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }

            }
            return Result.Failed;
        }
    }

    /// <summary>
    /// North counterpart of btAddSouthEWWalls. It passes true to addEastWestWalls.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddNorthEWWalls : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add North EW Walls"))
            {
                getTransformator(commandData.Application);

                if (palContainer.addEastWestWalls(true))
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }
            }
            return Result.Failed;
        }
    }

    /// <summary>
    /// North counterpart of btAddSouthColonnade. It passes true to addColonnade.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddNorthColonnade : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add North Colonnade"))
            {
                getTransformator(commandData.Application);

                if (palContainer.addColonnade(true))
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }

            }

            return Result.Failed;
        }
    }

    /// <summary>
    /// North counterpart of btAddSouthColumns. It passes true to addColumns.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddNorthColumns : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add North Columns"))
            {
                getTransformator(commandData.Application);

                if (palContainer.addColumns(true))
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }
            }
            return Result.Failed;
        }
    }

    /// <summary>
    /// North counterpart of btAddSouthPortico. It passes true to addPortico and, like it, updates
    /// the grid and shows all elements before redrawing edges.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddNorthPortico : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add North Portico"))
            {
                getTransformator(commandData.Application);
                if (palContainer.addPortico(true))
                {
                    palTransformator.updateGrid(palContainer.getModel());
                    palTransformator.ShowAll();
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }

            }

            return Result.Failed;
        }
    }

    /// <summary>
    /// North counterpart of btMakeSouthLoggia. It passes true to makeIntoLoggia and redraws only
    /// the edges.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btMakeNorthLoggia : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Make North Loggia"))
            {
                getTransformator(commandData.Application);
                if (palContainer.makeIntoLoggia(true))
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }
            }

            return Result.Failed;
        }
    }

    /// <summary>
    /// North counterpart of btAddSouthEntrance. It passes true to addEntrance and runs the grid
    /// update and ShowAll before the edge redraw.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddNorthEntrance : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add North Entrance"))
            {
                getTransformator(commandData.Application);


                if (palContainer.addEntrance(true))
                {
                    palTransformator.updateGrid(palContainer.getModel());
                    palTransformator.ShowAll();
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }
            }

            return Result.Failed;
        }
    }

    /// <summary>
    /// Makes a north inflection through addNorthInflection, which takes no flag. Here the branch
    /// depends on that method's boolean, as in the other rule commands.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddNorthInflection : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Make North Inflection"))
            {
                getTransformator(commandData.Application);
                if (palContainer.addNorthInflection())
                {
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }
            }
            return Result.Failed;
        }
    }


    /// <summary>
    /// Ends the extensions stage. finishExtensions is called without a Revit Transaction around it,
    /// and a false result shows the generic dialog before Failed is returned.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btFinishExtensions : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Only getTransformator and finishExtensions run here. Unlike btFinishRealign, there
            // is no commitTransaction or hideRuleOptionsTab call first.
            getTransformator(commandData.Application);        
            if (palContainer.finishExtensions())
            {
                return Result.Succeeded;
            }
            else
            {
                // No rollback is needed on this path because no Revit Transaction was started.
                TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
            }

            return Result.Failed;

        }
    }

    /// <summary>
    /// Applies random extensions in one Revit transaction. On success it is handled like the
    /// portico and entrance commands, with updateGrid and ShowAll before the edge redraw.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btRandomExtensions : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Random Extensions"))
            {
                getTransformator(commandData.Application);
                // A false result from randomExtensions leads to the dialog and a rollback, so
                // nothing the command did is committed.
                if (palContainer.randomExtensions())
                {
                    palTransformator.updateGrid(palContainer.getModel());
                    palTransformator.ShowAll();
                    palTransformator.redrawEdges(palContainer.getModel());
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                {
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                    trans.RollBack();
                }
            }

            return Result.Failed;

        }
    }

    #endregion
    #region Clusters
    /// <summary>
    /// Applies the container rule named "addNorthSouthWindows". btAddEastWestWindows and
    /// btAddNorthSouthDoors use the same sequence and differ only in the rule name and transaction
    /// name. After the match is applied, the options tab is shown or hidden depending on how many
    /// matches the rule has.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddNorthSouthWindows : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // getTransformator is called before the Revit transaction is created, so it runs even
            // when Start does not succeed.
            getTransformator(commandData.Application);

            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add north-south windows"))
            {
                try
                {
                    // The container's pending transaction is committed before a new active rule is
                    // set. A previous cluster command may have left one open after its
                    // startTransaction.
                    palContainer.commitTransaction();
                    // The rule is chosen by its string name. A false result skips the rest of the
                    // block, and control reaches the dialog and rollback after the try.
                    if (palContainer.setActiveRule("addNorthSouthWindows"))
                    {
                        // A new container transaction is opened just before applyMatch and left
                        // open on return. It is closed by the next commitTransaction, either in
                        // another cluster command or in the realign commands.
                        palContainer.startTransaction();
                        palContainer.applyMatch();

                        // The redraw comes after applyMatch and before the Revit Commit, so the
                        // drawn edges reflect the applied match within this transaction.
                        palTransformator.redrawEdges(palContainer.getModel());
                        // The Revit transaction is committed before the options tab is updated, so
                        // the tab calls happen outside it.
                        trans.Commit();

                        // The tab is shown only when the rule has more than one match. For
                        // example, with 3 matches it is shown; with exactly 1 or with 0 it is
                        // hidden.
                        if (palContainer.getNumberOfMatches() > 1)
                        {
                            palContainer.showRuleOptionsTab();
                        }
                        else 
                        {
                            palContainer.hideRuleOptionsTab();
                        }
                        return Result.Succeeded;
                    }
                }
                catch 
                {               
                }

                // Reached when setActiveRule returns false, or when a call inside the try throws
                // and the empty catch lets control continue. Both cases show the dialog and roll
                // the transaction back.
                TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                trans.RollBack();

            }
            // Also reached when Start did not report Started, in which case no dialog is shown.
            return Result.Failed;
        }
    }

    /// <summary>
    /// Same sequence as btAddNorthSouthWindows, applied to the rule named "addEastWestWindows".
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddEastWestWindows : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            getTransformator(commandData.Application);

            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add east-west windows"))
            {
                try
                {
                    palContainer.commitTransaction();
                    // Only the rule name passed to setActiveRule distinguishes this command's
                    // effect from the other cluster commands.
                    if (palContainer.setActiveRule("addEastWestWindows"))
                    {
                        palContainer.startTransaction();
                        palContainer.applyMatch();

                        palTransformator.redrawEdges(palContainer.getModel());
                        trans.Commit();

                        if (palContainer.getNumberOfMatches() > 1)
                        {
                            palContainer.showRuleOptionsTab();
                        }
                        else
                        {
                            palContainer.hideRuleOptionsTab();
                        }
                        return Result.Succeeded;
                    }
                }
                catch
                {
                }

                TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                trans.RollBack();

            }
            return Result.Failed;
        }
    }

    /// <summary>
    /// Same sequence as btAddNorthSouthWindows, applied to the rule named "addNorthSouthDoors".
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class btAddNorthSouthDoors : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            getTransformator(commandData.Application);

            Transaction trans = new Transaction(commandData.Application.ActiveUIDocument.Document);
            if (TransactionStatus.Started == trans.Start("Add north-south doors"))
            {
                try
                {
                    palContainer.commitTransaction();
                    // If no rule with this name can be activated, the command ends with the
                    // generic dialog, a rollback and Result.Failed.
                    if (palContainer.setActiveRule("addNorthSouthDoors"))
                    {
                        palContainer.startTransaction();
                        palContainer.applyMatch();

                        palTransformator.redrawEdges(palContainer.getModel());
                        trans.Commit();

                        if (palContainer.getNumberOfMatches() > 1)
                        {
                            palContainer.showRuleOptionsTab();
                        }
                        else
                        {
                            palContainer.hideRuleOptionsTab();
                        }
                        return Result.Succeeded;
                    }
                }
                catch
                {
                }

                TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                trans.RollBack();

            }
            return Result.Failed;
        }
    }
    #endregion
}
