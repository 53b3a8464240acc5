using System;
using System.Linq;
using System.Reflection;
using KaizenModel;
using Xunit;

public class KaizenModelTests
{
    [Fact]
    public void MagicStringKeepsItsWrittenNumbers()
    {
        Assert.Equal(0, (int)MagicString.ACTIVATE_SUCCESS);
        Assert.Equal(9, (int)MagicString.TRIAL);
        Assert.Equal(28, (int)MagicString.SUCCESS);
        Assert.Equal(39, (int)MagicString.Kamac);
        Assert.Equal(MagicString.KEY_EXPIRED, Enum.Parse<MagicString>("KEY_EXPIRED"));
        Assert.Equal("KaizenSpeechStudio", ((MagicString)33).ToString());
        var numbers = Enum.GetValues<MagicString>().Select(m => (int)m).OrderBy(n => n);
        Assert.Equal(Enumerable.Range(0, 40), numbers);
    }

    [Fact]
    public unsafe void CreatingEachTypeFillsItsLoadHookAndAccessors()
    {
        object[] created = { new Payload(), new WebsitePayload(), new AzureResp(), new DtoAIResponse(), new ObfuscateCl() };
        foreach (var type in created.Select(o => o.GetType()))
        {
            var slots = type.GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => f.FieldType == typeof(nint[])).ToList();
            Assert.Contains(slots, f => f.Name == "loadHook");
            Assert.Equal(type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Length + 1, slots.Count);
            foreach (var slot in slots)
                Assert.NotEqual(0, ((nint[])slot.GetValue(null))[0]);
        }

        var payload = new Payload();
        typeof(Payload).GetField("value7", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(payload, "seven");
        var value7 = (nint[])typeof(Payload).GetField("value7Accessor", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.Equal("seven", ((delegate*<Payload, string>)value7[0])(payload));
        var firstScore = (nint[])typeof(DtoAIResponse).GetField("firstScoreAccessor", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.Equal(0f, ((delegate*<DtoAIResponse, float>)firstScore[0])(new DtoAIResponse()));
    }
}
