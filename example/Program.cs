/*
 * Turns each command-line argument that names an Opcode into a four-byte integer in an in-memory
 * stream, and reports any other argument as text. It then rewinds the stream, reads the integers
 * back in order through the value and text handlers, and signals the end.
 */
using System;
using System.IO;

ValueUpdateHandler onValue = (index, value) => Console.WriteLine($"position {index}: {value}");
TextHandler onText = Console.WriteLine;
NotifyEventHandler onEnd = (sender, e) => Console.WriteLine("End of stream");

var stream = new MemoryStream();
var writer = new BinaryWriter(stream);
foreach (var name in args)
{
    // Checking the exact names first means numeric strings are rejected rather than parsed.
    if (Array.IndexOf(Enum.GetNames<Opcode>(), name) < 0)
        onText($"'{name}' is not an opcode");
    else
        writer.Write((int)Enum.Parse<Opcode>(name));
}

// Without rewinding, the reader would start at the end and read nothing.
stream.Position = 0;
var reader = new BinaryReader(stream);
// Each record is four bytes, so two valid arguments make eight bytes and give indexes 0 and 1.
for (var index = 0; stream.Position < stream.Length; index++)
{
    var code = (Opcode)reader.ReadInt32();
    onValue(index, (int)code);
    onText($"{code} = {(int)code}");
}
onEnd(reader, EventArgs.Empty);
