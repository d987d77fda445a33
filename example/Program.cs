/*
 * Builds a success reply carrying two phone numbers, turns it into JSON and back, prints both
 * forms, then shows that parsing empty text gives null.
 */
using System;
using System.Collections.Generic;
using PrinoVo.Modules.SmsServer.Utility;

var reply = new OperationResult<List<string>>(OperationResultType.Success, "sent", new List<string> { "13800000000", "13900000000" });
string json = JsonHelper.SerializeObject(reply);
Console.WriteLine(json);

var parsed = JsonHelper.ParseFromJson<OperationResult<List<string>>>(json);
Console.WriteLine($"status: {parsed.Status}, message: {parsed.Message}, data: {string.Join(", ", parsed.Data)}");

// Empty text parses to null rather than throwing, so this prints "null".
var empty = JsonHelper.ParseFromJson<OperationResult>("");
Console.WriteLine($"empty input gives: {(empty == null ? "null" : "a reply")}");
