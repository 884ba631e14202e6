/*
 * Covers how StageElement stores attributes and child values as text and reads them back as typed
 * values, and the three value converters behind that. SetAttribute takes a boxed value or a native
 * string, and the attribute keeps a value string and an isText flag. AttributeValue<T> and
 * Value<T> parse the text back into T, and failures come back as Il2CppException with the native
 * message. The converter tests call EnumConverter, StringConverter and DateTimeConverter directly,
 * and also through an IValueConverter wrapper built on their pointers.
 */
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using ObvaRio.Converters;
using ObvaRio.Stagers;
using UnityEngine;
using Xunit;

namespace ObvaRio.Tests
{
    public class ValueTests
    {
        [Fact]
        public void SetAttributesAndReadThemBack()
        {
            var hero = new StageElement("hero");
            hero.SetAttribute("name", Make.Text("Ada"));
            hero.SetAttribute("level", Make.Box(3));

            Assert.Equal("Ada", hero.AttributeValue<string>("name"));
            Assert.Equal(3, hero.AttributeValue<int>("level"));
            // Attributes lists the attributes in the order they were set.
            Assert.Equal(new[] { "name", "level" }, Make.Names(hero.Attributes()));
            // A boxed int is stored as the text "3" with isText false, while a native string has
            // isText true.
            Assert.Equal("3", hero.Attribute("level").value);
            Assert.False(hero.Attribute("level").isText);
            Assert.True(hero.Attribute("name").isText);
        }

        [Fact]
        public void SetAttributeReplacesTheValueOfAnExistingAttribute()
        {
            var element = new StageElement("e");
            // A second SetAttribute with the same name keeps a single attribute and takes the new
            // value and its isText.
            element.SetAttribute("n", Make.Box(1));
            element.SetAttribute("n", Make.Text("one"));

            Assert.Single(Make.Names(element.Attributes()));
            Assert.Equal("one", element.Attribute("n").value);
            Assert.True(element.Attribute("n").isText);
        }

        [Fact]
        public void AnAttributeGoesToTheAttributesAndNotTheChildren()
        {
            var element = new StageElement("e");
            element.SetAttribute("a", Make.Text("x"));
            StageAttribute attribute = element.Attribute("a");

            // Remove and Add with an attribute act on the attribute set, not on the child items.
            // Removal clears the attribute's parent, and adding it back makes no child item.
            element.Remove(attribute);
            Assert.Null(element.Attribute("a"));
            Assert.Null(attribute.parent);

            element.Add(attribute);
            Assert.Equal(new[] { "a" }, Make.Names(element.Attributes()));
            Assert.Empty(Make.Names(element.Items()));
            Assert.Null(element.Item("a"));
        }

        [Fact]
        public void AttributeValuesConvertEachKind()
        {
            // A UTC time, so its stored text is in round-trip form with seven fraction digits and
            // a trailing Z.
            var when = new DateTime(2026, 12, 14, 5, 30, 0, DateTimeKind.Utc);
            var element = new StageElement("e");
            element.SetAttribute("day", Make.Box(DayOfWeek.Friday));
            element.SetAttribute("when", Make.Box(when));
            element.SetAttribute("on", Make.Box(true));
            element.SetAttribute("ratio", Make.Box(0.25f));
            element.SetAttribute("letter", Make.Box('q'));

            Assert.Equal(DayOfWeek.Friday, element.AttributeValue<DayOfWeek>("day"));
            // Enums are stored by name, and bools as lowercase true.
            Assert.Equal("Friday", element.Attribute("day").value);
            Assert.Equal(when, element.AttributeValue<DateTime>("when"));
            Assert.Equal("2026-12-14T05:30:00.0000000Z", element.Attribute("when").value);
            Assert.True(element.AttributeValue<bool>("on"));
            Assert.Equal("true", element.Attribute("on").value);
            Assert.Equal(0.25f, element.AttributeValue<float>("ratio"));
            Assert.Equal('q', element.AttributeValue<char>("letter"));
            // Enum, date and char values are stored with isText true, and bool and float with
            // isText false.
            Assert.Equal(new[] { true, true, false, false, true },
                new[] { "day", "when", "on", "ratio", "letter" }.Select(n => element.Attribute(n).isText));
        }

        [Fact]
        public void ValueReadsAChildValueOfAnElement()
        {
            // A one-key curve stages as an element with a single 'key' child, whose time, value
            // and tangents are child values rather than attributes.
            StageItem staged = new AnimationCurveSerializer().StageValue("curve", new AnimationCurve(new Keyframe(1.5f, -2f, 0f, 0.125f)));
            StageElement key = new StageElement(staged.Pointer).Element("key");

            Assert.Equal(1.5f, key.Value<float>("time"));
            // Value<string> returns the stored text, and -2f is stored as "-2" with no fraction
            // digits.
            Assert.Equal("-2", key.Value<string>("value"));
            // key is a child element, not a value, so reading it with Value is expected to fail.
            Assert.Throws<Il2CppException>(() => new StageElement(staged.Pointer).Value<float>("key"));
        }

        [Fact]
        public void MissingItemsAndBadTextFailWithTheNativeMessage()
        {
            var element = new StageElement("e");
            element.SetAttribute("name", Make.Text("Ada"));

            // A missing attribute or missing value fails with a message that quotes the name, and
            // converting "Ada" to an enum fails with a message that quotes the text.
            Assert.Contains("'missing'", Assert.Throws<Il2CppException>(() => element.AttributeValue<string>("missing")).Message);
            Assert.Contains("'missing'", Assert.Throws<Il2CppException>(() => element.Value<int>("missing")).Message);
            Assert.Contains("Ada", Assert.Throws<Il2CppException>(() => element.AttributeValue<DayOfWeek>("name")).Message);
            // Parsing non-numeric text as int also fails.
            Assert.Throws<Il2CppException>(() => element.AttributeValue<int>("name"));
        }

        [Fact]
        public void ValueAndIsTextAgreeWithTheirBackingFields()
        {
            var element = new StageElement("e");
            element.SetAttribute("a", Make.Box(7));
            StageAttribute attribute = element.Attribute("a");

            // value with _value, and isText with _isText_k__BackingField, each read and write a
            // single stored field, in both directions.
            attribute.value = "eight";
            Assert.Equal("eight", attribute._value);
            attribute._value = "nine";
            Assert.Equal("nine", attribute.value);
            Assert.Equal(attribute.isText, attribute._isText_k__BackingField);
            attribute._isText_k__BackingField = true;
            Assert.True(attribute.isText);
        }

        [Fact]
        public void EachConverterTurnsItsTypeToTextAndBack()
        {
            var when = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);

            // EnumConverter is used through its shared instance, while the other two converters
            // are constructed.
            Assert.Equal("Tuesday", EnumConverter.instance.ToString(Make.Box(DayOfWeek.Tuesday)));
            Assert.Equal(DayOfWeek.Sunday, Make.Value<DayOfWeek>(EnumConverter.instance.FromString("Sunday", Make.Type<DayOfWeek>())));
            Assert.Equal("text", new StringConverter().ToString(Make.Text("text")));
            Assert.Equal("text", Make.Value<string>(new StringConverter().FromString("text", Make.Type<string>())));
            var dates = new DateTimeConverter();
            // ToString followed by FromString must give back an equal DateTime, kind included.
            Assert.Equal(when, Make.Value<DateTime>(dates.FromString(dates.ToString(Make.Box(when)), Make.Type<DateTime>())));
        }

        [Fact]
        public void EachConverterHandlesItsTypes()
        {
            Assert.Equal(1, EnumConverter.instance.handledTypes.Length);
            // EnumConverter lists only System.Enum, yet the other tests use it to convert
            // DayOfWeek.
            Assert.Equal(Make.Type<Enum>().Pointer, EnumConverter.instance.handledTypes[0].Pointer);
            Assert.Equal(Make.Type<string>().Pointer, new StringConverter().handledTypes[0].Pointer);
            // The DateTime check compares TypeHandle values; the wrapper test below compares the
            // Type pointers.
            Assert.Equal(Make.Type<DateTime>().TypeHandle.value, new DateTimeConverter().handledTypes[0].TypeHandle.value);
        }

        [Fact]
        public void TheIValueConverterWrapperReachesEachConvertersOwnMethods()
        {
            var enums = new IValueConverter(EnumConverter.instance.Pointer);
            var strings = new IValueConverter(new StringConverter().Pointer);
            var dates = new IValueConverter(new DateTimeConverter().Pointer);

            Assert.Equal("Monday", enums.ToString(Make.Box(DayOfWeek.Monday)));
            Assert.Equal(DayOfWeek.Monday, Make.Value<DayOfWeek>(enums.FromString("Monday", Make.Type<DayOfWeek>())));
            Assert.Equal("s", strings.ToString(Make.Text("s")));
            Assert.Equal(Make.Type<DateTime>().Pointer, dates.handledTypes[0].Pointer);
            // A default DateTime has unspecified kind, so its text carries no Z and no offset.
            Assert.Equal("0001-01-01T00:00:00.0000000", dates.ToString(Make.Box(default(DateTime))));
        }

        [Fact]
        public void BadTextFailsToConvert()
        {
            // Text that is not a member name, or not a date, fails with a message that quotes it.
            Assert.Contains("Funday", Assert.Throws<Il2CppException>(() => EnumConverter.instance.FromString("Funday", Make.Type<DayOfWeek>())).Message);
            Assert.Contains("not a date", Assert.Throws<Il2CppException>(() => new DateTimeConverter().FromString("not a date", Make.Type<DateTime>())).Message);
        }
    }
}
