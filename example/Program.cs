// The library in use: build a small stage tree, set attributes, read one back, print its JSON.
using System;
using Il2CppInterop.Runtime;
using ObvaRio;
using ObvaRio.Json;

unsafe
{
    var hero = new StageElement("hero", new StageList("items", new StageElement("sword"), new StageNull("empty")));
    hero.SetAttribute("name", new Il2CppSystem.Object(IL2CPP.ManagedStringToIl2Cpp("Ada")));
    int level = 7;
    hero.SetAttribute("level", new Il2CppSystem.Object(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<int>.NativeClassPtr, (IntPtr)(&level))));

    Console.WriteLine($"level: {hero.AttributeValue<int>("level")}");
    Console.WriteLine(new StagedToJson(true).Serialize(hero));
}
