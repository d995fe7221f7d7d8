// A plain stand-in for Revit (RevitAPI): collecting the elements of a document by filters. Filters
// accumulate on the collector, and every evaluation reads the document as it is at that moment.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Each filter here tests one element at a time, and the collector keeps every filter it is
    /// given and requires all of them to pass for each of the document's elements.
    /// </summary>
    public abstract class ElementFilter
    {
        internal abstract bool Passes(Element element);
    }

    public class ElementClassFilter : ElementFilter
    {
        private readonly Type type;
        private readonly bool inverted;

        public ElementClassFilter(Type type) : this(type, false) { }
        public ElementClassFilter(Type type, bool inverted) { this.type = type; this.inverted = inverted; }

        internal override bool Passes(Element element) { return type.IsInstanceOfType(element) != inverted; }
    }

    public class LogicalOrFilter : ElementFilter
    {
        private readonly ElementFilter first, second;

        public LogicalOrFilter(ElementFilter first, ElementFilter second) { this.first = first; this.second = second; }

        internal override bool Passes(Element element) { return first.Passes(element) || second.Passes(element); }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private readonly Document document;
        private readonly List<ElementFilter> filters = new List<ElementFilter>();

        public FilteredElementCollector(Document document) { this.document = document; }

        public FilteredElementCollector OfClass(Type type) { return WherePasses(new ElementClassFilter(type)); }

        public FilteredElementCollector WherePasses(ElementFilter filter)
        {
            filters.Add(filter);
            return this;
        }

        /// <summary>The passing elements in id order.</summary>
        public IList<Element> ToElements()
        {
            // With no filter added, this stub returns every element of the document, whereas
            // Revit's collector throws when it is read without any filter.
            return document.Elements.Where(e => filters.All(f => f.Passes(e))).ToList();
        }

        public FilteredElementIterator GetElementIterator() { return new FilteredElementIterator(this, document); }

        public IEnumerator<Element> GetEnumerator() { return ToElements().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Walks the collector's elements; it throws once the document has gained or lost elements since Reset.</summary>
    public class FilteredElementIterator
    {
        private readonly FilteredElementCollector collector;
        private readonly Document document;
        private IList<Element> elements;
        private int position, version;

        internal FilteredElementIterator(FilteredElementCollector collector, Document document)
        {
            this.collector = collector;
            this.document = document;
            Reset();
        }

        public void Reset()
        {
            elements = collector.ToElements();
            version = document.elementTableVersion;
            position = -1;
        }

        public bool MoveNext()
        {
            if (version != document.elementTableVersion)
                throw new InvalidOperationException("The iterator cannot proceed due to changes made to the element table.");
            return ++position < elements.Count;
        }

        public Element Current { get { return elements[position]; } }
    }
}
