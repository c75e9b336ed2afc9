// The library's example: the stand-in from stubs/ plays the component's part, raising events on the
// handlers attached through IBDEmrXEvents_EventProvider and reading back what they hand over.
using System;
using AltaZa;
using Stubs;

var component = new ComponentStandIn();
var events = new IBDEmrXEvents_EventProvider(component);

events.OnActivate += () => Console.WriteLine("OnActivate");
events.AfterPaintPage += (a, b, c, d, e, f, g, h, i) =>
    Console.WriteLine($"AfterPaintPage {a}, {b}, {c}, {d}, {e}, {f}, {g}, {h}, {i}");
IBDEmrXEvents_OnSaveEmrDocEventHandler save = (a, b, c, out d) =>
{
    Console.WriteLine($"OnSaveEmrDoc {a}, {b}, {c}");
    d = 42;
};
events.OnSaveEmrDoc += save;
events.BeforeSave += (ref a) =>
{
    Console.WriteLine($"BeforeSave \"{a}\"");
    a = a.Trim().ToUpperInvariant();
};

component.Raise(s => s.OnActivate());
component.Raise(s => s.AfterPaintPage(3, 0, 0, 800, 1100, 1, 2, 1.5, 2.0));

var result = 0;
component.Raise(s => s.OnSaveEmrDoc("doc-17", "patient-4", "<emr/>", ref result));
Console.WriteLine($"OnSaveEmrDoc gave back {result}");

var text = "  progress note ";
component.Raise(s => s.BeforeSave(ref text));
Console.WriteLine($"BeforeSave gave back \"{text}\"");

events.OnSaveEmrDoc -= save;
result = 0;
component.Raise(s => s.OnSaveEmrDoc("doc-17", "patient-4", "<emr/>", ref result));
Console.WriteLine($"after detaching, OnSaveEmrDoc gave back {result} (unchanged)");
