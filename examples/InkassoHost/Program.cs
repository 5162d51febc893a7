// Example: the host's part of the accounting application that calls InkassoWrapperNS. It makes an
// InkassoHandler from a settings file, calls one of its methods by name with the JSON of an input
// file (for the methods that take one), and prints the result.
//
//   InkassoHost SETTINGS-FILE METHOD [INPUT-FILE]
using System;
using System.IO;
using System.Reflection;
using InkassoWrapperNS;
using static InkassoWrapperNS.Types;

if (args.Length < 2)
{
    Console.Error.WriteLine("usage: InkassoHost SETTINGS-FILE METHOD [INPUT-FILE]");
    return 2;
}

InkassoHandler handler = new InkassoHandler(File.ReadAllText(args[0]));
object[] input = args.Length > 2 ? new object[] { File.ReadAllText(args[2]) } : new object[0];
MethodInfo method = typeof(InkassoHandler).GetMethod(args[1], Array.ConvertAll(input, i => typeof(string)));
if (method == null || method.ReturnType != typeof(IDkInkassoQueryResult))
{
    Console.Error.WriteLine("InkassoHandler has no method " + args[1] + " that takes " + input.Length + " input(s).");
    return 2;
}

IDkInkassoQueryResult result = (IDkInkassoQueryResult)method.Invoke(handler, input);
Console.WriteLine("Success: " + result.Success);
Console.WriteLine("ErrorMessage: " + result.ErrorMessage);
Console.WriteLine("RequestResult: " + result.RequestResult);
return 0;
