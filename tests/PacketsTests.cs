/*
 * Pins the numeric values that Opcode members must keep on the wire, and checks that the three
 * handler delegate types pass their arguments through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class PacketsTests
{
    [Fact]
    public void OpcodesKeepTheWireValuesTheCommentPromises()
    {
        Assert.Equal(0, (int)Opcode.OPCODE_NULL);
        Assert.Equal(1, (int)Opcode.SMSG_OPCODE_LOGIN);
        Assert.Equal(5, (int)Opcode.CMSG_OPCODE_NEW_MSG);
        Assert.Equal(60, (int)Opcode.SMSG_OPCODE_BROADCAST_MSG);
        // The sorted values must be exactly 0 through 60. Any gap, alias, extra member or
        // renumbering changes this sequence and fails the test.
        Assert.Equal(Enumerable.Range(0, 61), Enum.GetValues<Opcode>().Select(code => (int)code));
    }

    [Fact]
    public void HandlersReceiveTheArgumentsTheyAreInvokedWith()
    {
        var received = new List<object>();
        ValueUpdateHandler onValue = (index, value) => { received.Add(index); received.Add(value); };
        TextHandler onText = text => received.Add(text);
        NotifyEventHandler onNotify = (sender, e) => { received.Add(sender); received.Add(e); };
        var source = new object();
        onValue(3, 2.5);
        onText("hello");
        onNotify(source, EventArgs.Empty);
        // The expected order matches the order of the calls. The boxed int 3 and double 2.5
        // compare by value, and the sender compares by reference.
        Assert.Equal(new object[] { 3, 2.5, "hello", source, EventArgs.Empty }, received);
    }
}
