/*
 * Exercises the stage tree, where StageElement and StageList containers hold StageElement,
 * StageList and StageNull items. The asserts on _tailChild and next show that a container's
 * children form a ring: _tailChild is the last child, and its next is the first. Removal must
 * relink that ring and clear the removed item's parent and next. Other tests cover lookups by name
 * and kind, depth-first descendants, moving an item between containers, null items, and the states
 * of the Items iterator.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Xunit;

namespace ObvaRio.Tests
{
    public class StageTreeTests
    {
        [Fact]
        public void BuildWalkAndFind()
        {
            // The list's own children, n and e, are nested one level down and must not appear
            // among root's direct items.
            var root = new StageElement("root", new StageElement("a"), new StageList("list", new StageNull("n"), new StageElement("e")), new StageElement("b"));

            // Items keeps every direct child in insertion order; Elements keeps only StageElement
            // children, so the list drops out.
            Assert.Equal(new[] { "a", "list", "b" }, Make.Names(root.Items()));
            Assert.Equal(new[] { "a", "b" }, Make.Names(root.Elements()));
            // _tailChild is the last child, b, and its next wraps round to the first child, a.
            Assert.Equal("b", root._tailChild.name);
            Assert.Equal("a", root._tailChild.next.name);
            Assert.Equal("root", root.Element("b").parent.name);
            Assert.Equal(new[] { "n", "e" }, Make.Names(root.List("list").Items()));
            // ToString gives the item's type name, then its name.
            Assert.Equal("StageElement root", root.ToString());
        }

        [Fact]
        public void AddThroughAContainerWrapperRunsTheObjectsOwnAdd()
        {
            var element = new StageElement("element");
            var list = new StageList("list");
            // The StageContainer wrapper is built on each object's pointer, so Add through it must
            // reach the element's or the list's own Add; the results are read back from the
            // concrete objects.
            new StageContainer(element.Pointer).Add(new StageElement("x"));
            new StageContainer(list.Pointer).Add(new StageNull("y"));

            Assert.Equal(new[] { "x" }, Make.Names(element.Items()));
            Assert.Equal(new[] { "y" }, Make.Names(list.Items()));
            Assert.Equal(list.Pointer, list._tailChild.parent.Pointer);
        }

        [Fact]
        public void RemovingFirstMiddleAndLastRelinksTheRing()
        {
            var a = new StageElement("a");
            var b = new StageNull("b");
            var d = new StageElement("d");
            var root = new StageElement("root", a, b, new StageElement("c"), d);

            // Removing a middle item closes the ring around it and leaves b with no parent and no
            // next.
            root.Remove(b);
            Assert.Equal(new[] { "a", "c", "d" }, Make.Names(root.Items()));
            Assert.Null(b.parent);
            Assert.Null(b.next);

            // Removing the last item moves _tailChild back to c, whose next still reaches the
            // first item, a.
            root.Remove(d);
            Assert.Equal("c", root._tailChild.name);
            Assert.Equal("a", root._tailChild.next.name);

            a.Remove();
            Assert.Equal(new[] { "c" }, Make.Names(root.Items()));
            // With one child left, the tail's next is the tail itself.
            Assert.Equal(root._tailChild.Pointer, root._tailChild.next.Pointer);

            root.Item("c").Remove();
            Assert.Empty(Make.Names(root.Items()));
            // With no children left, _tailChild becomes null.
            Assert.Null(root._tailChild);

            // Removing an item that has no parent, or removing it from a container that does not
            // hold it, is expected to do nothing rather than throw.
            a.Remove();
            root.Remove(b);
            Assert.Null(a.parent);
        }

        [Fact]
        public void AddingAnItemThatIsInAnotherContainerMovesIt()
        {
            var moved = new StageNull("moved");
            var from = new StageElement("from", moved, new StageNull("stays"));
            // Handing moved to the list takes it out of from first, so an item is only ever in one
            // container.
            var to = new StageList("to", moved);

            Assert.Equal(new[] { "stays" }, Make.Names(from.Items()));
            Assert.Equal(new[] { "moved" }, Make.Names(to.Items()));
            Assert.Equal(to.Pointer, moved.parent.Pointer);
        }

        [Fact]
        public void DescendantsGoDepthFirstInDocumentOrder()
        {
            var root = new StageElement("root",
                new StageElement("x", new StageElement("y", new StageNull("x"))),
                new StageList("list", new StageElement("x"), new StageList("inner")),
                new StageNull("z"));

            // Descendants visits an item, then its children, before its next sibling: x, its y,
            // y's x, then list and its two children, then z.
            Assert.Equal(new[] { "x", "y", "x", "list", "x", "inner", "z" }, Make.Names(root.Descendants()));
            // The generic form filters by kind and the string form by name. Items and Elements
            // with a name look only at direct children, so only the top x matches, and z is a
            // StageNull, not an element.
            Assert.Equal(new[] { "x", "y", "x" }, Make.Names(root.Descendants<StageElement>()));
            Assert.Equal(new[] { "list", "inner" }, Make.Names(root.Descendants<StageList>()));
            Assert.Equal(3, Make.Names(root.Descendants("x")).Count);
            Assert.Equal(new[] { "x" }, Make.Names(root.Items("x")));
            Assert.Equal(new[] { "x" }, Make.Names(root.Elements("x")));
            Assert.Empty(Make.Names(root.Elements("z")));
        }

        [Fact]
        public void LookupsThatFindNothingGiveNull()
        {
            var root = new StageElement("root", new StageElement("element"), new StageList("list"));

            // Each lookup also checks kind: a name that exists under a different kind gives null,
            // and Attribute does not see child items.
            Assert.Null(root.Item("missing"));
            Assert.Null(root.Element("list"));
            Assert.Null(root.List("element"));
            Assert.Null(root.Attribute("element"));
        }

        [Fact]
        public void AddingNullFailsNatively()
        {
            // A null item fails inside the native code and comes back as an Il2CppException whose
            // message mentions the item.
            var error = Assert.Throws<Il2CppException>(() => new StageList("list").Add(null));
            Assert.Contains("item", error.Message);
            // The params constructor fails the same way when one of its items is null.
            Assert.Throws<Il2CppException>(() => new StageElement("root", new StageElement("a"), null));
        }

        [Fact]
        public void TheIteratorsOwnMoveNextWalksAfterGetEnumerator()
        {
            var root = new StageElement("root", new StageElement("a"), new StageElement("b"));
            var items = root.Items();
            // _Items_d__4 wraps the same object that Items returned. Before GetEnumerator its
            // __1__state is -2, and MoveNext yields nothing.
            var iterator = new StageContainer._Items_d__4(items.Pointer);
            Assert.Equal(-2, iterator.__1__state);
            Assert.False(iterator.MoveNext());

            // The first GetEnumerator hands back that same object; after that, MoveNext walks a
            // and b, and the state ends at -1.
            Assert.Equal(items.Pointer, items.GetEnumerator().Pointer);
            var names = new List<string>();
            while (iterator.MoveNext()) names.Add(iterator.__2__current.name);
            Assert.Equal(new[] { "a", "b" }, names);
            Assert.Equal(-1, iterator.__1__state);

            // Once started, each GetEnumerator hands out a fresh iterator over the same container.
            var again = items.GetEnumerator();
            Assert.NotEqual(items.Pointer, again.Pointer);
            // The fresh iterator starts again from the first child, a.
            Assert.True(again.MoveNext());
            Assert.Equal("a", again.Current.name);
        }
    }
}
