/*
 * Example: dotnet run --project example -- <code> <name> <user JSON>
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin;

// Builds default settings and a session from the first two command-line arguments, then prints the
// session's identity, limits and the settings' interval ranges. It next swaps in two leads and two
// logs with SetData and prints the counts and update time. Finally it reads the third argument as
// user JSON and reports whether its data field was filled.
var cfg = new AppSettings();
var session = new AppSession(args[0], args[1], cfg);
Console.WriteLine($"Session {session.Code} '{session.Name}': TargetLimit {session.TargetLimit}, Page {session.Page}");
Console.WriteLine($"Intervals: list {cfg.IntervalListMin}-{cfg.IntervalListMax}, next page {cfg.IntervalNextPageMin}-{cfg.IntervalNextPageMax}, detail {cfg.IntervalDetailMin}-{cfg.IntervalDetailMax}");

session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log(), new Log() });
Console.WriteLine($"Results {session.Results.Count}, Logs {session.Logs.Count}, LastUpdate {session.LastUpdate:O}");

// A JSON object without a data field still deserializes, but leaves data null.
var user = JsonConvert.DeserializeObject<OlxUser>(args[2]);
Console.WriteLine($"User data set: {user.data != null}");
