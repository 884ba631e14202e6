/*
 * Round-trips a UnityEngine AnimationCurve through AnimationCurveSerializer. StageValue turns a
 * curve into a staged item with the given name, and UnstageValue, given that item and the curve's
 * type, returns an object whose pointer wraps a rebuilt curve. The tests compare the keys, read
 * one staged key's floats by name, call the cached key delegate directly and check the
 * Il2CppException messages for items that are not staged curves.
 */
using System.Linq;
using Il2CppInterop.Runtime;
using ObvaRio.Stagers;
using UnityEngine;
using Xunit;

namespace ObvaRio.Tests
{
    public class CurveTests
    {
        /// <summary>
        /// Three keys with distinct tangents and a negative value, so a dropped or swapped field
        /// would change the comparison.
        /// </summary>
        private static readonly Keyframe[] Keys = { new Keyframe(0f, 1f, 0f, 0.5f), new Keyframe(0.25f, -3.5f, 1f, 1f), new Keyframe(2f, 0.1f, -0.75f, 0f) };

        [Fact]
        public void StageThenUnstageGivesTheSameKeys()
        {
            var serializer = new AnimationCurveSerializer();
            StageItem staged = serializer.StageValue("curve", new AnimationCurve(Keys));
            var curve = new AnimationCurve(serializer.UnstageValue(staged, Make.Type<AnimationCurve>()).Pointer);

            // Keyframe is compared by value, so this checks the key order and all four floats of
            // each key.
            Assert.Equal(Keys, Enumerable.Range(0, curve.keys.Length).Select(i => curve.keys[i]));
        }

        [Fact]
        public void TheStagedKeysReadBackWithValue()
        {
            var staged = new StageElement(new AnimationCurveSerializer().StageValue("curve", new AnimationCurve(Keys)).Pointer);

            Assert.Equal("curve", staged.name);
            // Index 1 is the second 'key' child, expected to hold (0.25, -3.5, 1, 1) in the
            // curve's key order.
            StageElement key = Make.All(staged.Elements("key"))[1];
            Assert.Equal(new[] { 0.25f, -3.5f, 1f, 1f }, new[] { "time", "value", "inTangent", "outTangent" }.Select(name => key.Value<float>(name)));
            Assert.Equal(Make.Type<AnimationCurve>().Pointer, new AnimationCurveSerializer().handledTypes[0].Pointer);
        }

        [Fact]
        public void TheCachedDelegateMakesOneKeyIntoItsKeyframe()
        {
            var serializer = new AnimationCurveSerializer();
            StageItem staged = serializer.StageValue("curve", new AnimationCurve(Keys));
            serializer.UnstageValue(staged, Make.Type<AnimationCurve>());

            Assert.NotNull(AnimationCurveSerializer.__c.__9__3_0);
            // The third child element passed to the delegate should give Keys[2], that is (2, 0.1,
            // -0.75, 0).
            Assert.Equal(Keys[2], AnimationCurveSerializer.__c.__9._UnstageValue_b__3_0(Make.All(new StageElement(staged.Pointer).Elements())[2]));
        }

        [Fact]
        public void AnItemThatIsNotAStagedCurveFails()
        {
            var serializer = new AnimationCurveSerializer();
            Assert.Contains("not a staged AnimationCurve", Assert.Throws<Il2CppException>(() => serializer.UnstageValue(new StageNull("n"), Make.Type<AnimationCurve>())).Message);
            // A curve element holding one empty 'key' element, so unstaging should fail with a
            // message that names the missing 'time' value.
            var notAKey = new StageElement("curve", new StageElement("key"));
            Assert.Contains("'time'", Assert.Throws<Il2CppException>(() => serializer.UnstageValue(notAKey, Make.Type<AnimationCurve>())).Message);
        }
    }
}
