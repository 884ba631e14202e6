/*
 * Pins the JSON that StagedToJson writes for a stage tree, and tests its text helpers
 * StringHandler.EscapeString and StringBuffer. Tree builds a root that holds attributes, a child
 * element, a list and a named null. The list holds an element, a null, two detached attributes and
 * an empty inner list, so each item kind appears both inside an element and inside a list. The
 * expected strings show attributes written before child items, names written only inside elements,
 * and the constructor flag choosing indented output.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ObvaRio.Json;
using Xunit;

namespace ObvaRio.Tests
{
    public class JsonTests
    {
        private static StageElement Tree()
        {
            var child = new StageElement("child");
            child.SetAttribute("on", Make.Box(true));
            var entry = new StageElement("entry");
            entry.SetAttribute("text", Make.Text("x"));
            entry.SetAttribute("ratio", Make.Box(2.5f));
            // The list's first two items, an empty element and a null, are written as {} and null.
            var list = new StageList("items", new StageElement("empty"), new StageNull("gone"));
            // Values in a list: attributes moved out of their element.
            foreach (string name in new[] { "text", "ratio" })
            {
                // Removing each attribute from entry before adding it to the list leaves entry as
                // an empty element that is written as {}.
                StageAttribute value = entry.Attribute(name);
                entry.Remove(value);
                list.Add(value);
            }
            list.Add(new StageList("inner"));
            var root = new StageElement("root", child, list, entry, new StageNull("nothing"));
            root.SetAttribute("id", Make.Text("a\"b\\c\n\u0001"));
            root.SetAttribute("count", Make.Box(3));
            return root;
        }

        [Fact]
        public void SerializeWritesTheTreeAsJson()
        {
            // id and count are set after the children yet come first. Boxed values are written
            // bare (3, true, 2.5), while text values are quoted.
            Assert.Equal("{\"id\":\"a\\\"b\\\\c\\n\\u0001\",\"count\":3,\"child\":{\"on\":true},\"items\":[{},null,\"x\",2.5,[]],\"entry\":{},\"nothing\":null}",
                new StagedToJson(false).Serialize(Tree()));
        }

        [Fact]
        public void TheFlagAsksForIndentedOutput()
        {
            // Indented output uses two spaces per level and ": " after names, keeps empty {} and
            // [] on one line, and joins lines with \n only.
            Assert.Equal(string.Join("\n",
                "{",
                "  \"id\": \"a\\\"b\\\\c\\n\\u0001\",",
                "  \"count\": 3,",
                "  \"child\": {",
                "    \"on\": true",
                "  },",
                "  \"items\": [",
                "    {},",
                "    null,",
                "    \"x\",",
                "    2.5,",
                "    []",
                "  ],",
                "  \"entry\": {},",
                "  \"nothing\": null",
                "}"), new StagedToJson(true).Serialize(Tree()));
        }

        [Fact]
        public void EachSerializeStartsFromAnEmptyWriter()
        {
            var json = new StagedToJson(false);
            Assert.NotNull(json._json);
            var list = new StageList("l", new StageNull("n"));
            // WriteList writes into the same writer that Serialize returns from. The expected text
            // shows the writer being emptied after Serialize reads it, not before: the first call
            // returns the leftover "[null]" followed by "{}", and the second returns only "{}".
            json.WriteList(list);
            Assert.Equal("[null]{}", json.Serialize(new StageElement("e")));
            Assert.Equal("{}", json.Serialize(new StageElement("e")));
        }

        [Fact]
        public void EscapeStringAppendsTheEscapedText()
        {
            var builder = new Il2CppSystem.Text.StringBuilder();
            StringHandler.EscapeString("say \"hi\"\\ \r\n\t\b\f\u001f", builder);
            StringHandler.EscapeString("é", builder);
            Assert.Equal("say \\\"hi\\\"\\\\ \\r\\n\\t\\b\\f\\u001fé", builder.ToString());
        }

        [Fact]
        public void StringBufferAppendsPastItsDefaultCapacity()
        {
            var buffer = new StringBuffer();
            // capacity - 1 letters leave room for only one more char, so the five-char array
            // forces the buffer to grow, and position ends at (capacity - 1) + 5 = capacity + 4.
            int capacity = buffer._buffer.Length;
            string start = new string('a', capacity - 1);
            buffer.Append(start);
            buffer.Append(new Il2CppStructArray<char>("bcdef".ToCharArray()));

            Assert.Equal(capacity + 4, buffer.position);
            Assert.Equal(buffer.position, buffer._position);
            // After growing, the backing array must be at least as long as the text it holds.
            Assert.True(buffer._buffer.Length >= buffer.position);
            Assert.Equal(start + "bcdef", buffer.ToString());
        }

        [Fact]
        public void FlushReturnsTheTextAndEmptiesTheBuffer()
        {
            var buffer = new StringBuffer();
            buffer.Append("one");
            // Flush returns the text and resets position to 0, so "two" starts again from the
            // beginning; Clear also empties the buffer before "three".
            Assert.Equal("one", buffer.Flush());
            Assert.Equal(0, buffer.position);
            buffer.Append("two");
            buffer.Clear();
            buffer.Append("three");
            Assert.Equal("three", buffer.ToString());
            // The backing array is read directly: after Clear, the next text is written from index
            // 0.
            Assert.Equal('t', buffer._buffer[0]);
        }
    }
}
