using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// The start: the engine's part (the scene's continue panel, the game's start call), then the
// Module method named on the command line, with the values after it.
new GameObject("ContinuePanel").AddComponent<ContinuePanel>();
Module.InitAndroidCustomAPI();

MethodInfo method = typeof(Module).GetMethod(args[0]);
ParameterInfo[] parameters = method.GetParameters();
object[] values = args.Skip(1).Select((arg, i) => Convert.ChangeType(arg, parameters[i].ParameterType)).ToArray();
object result = method.Invoke(null, values);
if (method.ReturnType != typeof(void))
    Console.WriteLine(result);
Console.WriteLine("Continue panel open: " + ContinuePanel.Instance.gameObject.activeSelf);
