// A plain stand-in for Revit (RevitAPI): the exception Revit throws when the user cancels a pick.
using System;

namespace Autodesk.Revit.Exceptions
{
    public class OperationCanceledException : Exception
    {
        public OperationCanceledException(string message) : base(message) { }
    }
}
