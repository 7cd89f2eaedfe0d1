// Plays Unity's part for InputBroker. Each argument is a frame of words: +Name presses the
// on-screen button, -Name releases it, =Name holds it on the stand-in device, Name reads it.
using System;
using UnityEngine;

var broker = new InputBroker();
foreach (var frame in args) {
    Time.frameCount++;
    Input.buttons.Clear();
    broker.Update();
    foreach (var word in frame.Split(' ', StringSplitOptions.RemoveEmptyEntries)) {
        var s = word.Substring(1);
        if (word[0] == '+') InputBroker.SetButtonDown(s);
        else if (word[0] == '-') InputBroker.SetButtonUp(s);
        else if (word[0] == '=') Input.buttons.Add(s);
        else s = word;
        Console.WriteLine($"frame {Time.frameCount} {s}: held {InputBroker.GetButton(s)}, down {InputBroker.GetButtonDown(s)}, up {InputBroker.GetButtonUp(s)}");
    }
}
