// Stand-in for the generated UnityEngine wrappers: Keyframe, a blittable struct of the layout the
// native class has, and AnimationCurve, made from keyframes and giving its keys back.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace UnityEngine
{
    public struct Keyframe
    {
        /// <summary>
        /// Unity's Keyframe also holds inWeight, outWeight and weightedMode, which this stub leaves
        /// out, so its native struct is larger than these four floats.
        /// </summary>
        public float time, value, inTangent, outTangent;

        static Keyframe() => Il2CppClassPointerStore<Keyframe>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Keyframe");

        public Keyframe(float time, float value, float inTangent, float outTangent) =>
            (this.time, this.value, this.inTangent, this.outTangent) = (time, value, inTangent, outTangent);
    }

    public sealed class AnimationCurve : Il2CppSystem.Object
    {
        static AnimationCurve() => Il2CppClassPointerStore<AnimationCurve>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "AnimationCurve");

        public AnimationCurve(IntPtr pointer) : base(pointer) { }

        public AnimationCurve(params Keyframe[] keys) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationCurve>.NativeClassPtr)) =>
            IL2CPP.Call(Pointer, Il2CppClassPointerStore<AnimationCurve>.NativeClassPtr, ".ctor", new Il2CppStructArray<Keyframe>(keys).Pointer);

        public Il2CppStructArray<Keyframe> keys =>
            new Il2CppStructArray<Keyframe>(IL2CPP.Call(Pointer, Il2CppClassPointerStore<AnimationCurve>.NativeClassPtr, "get_keys"));
    }
}
