/*
 * These xUnit tests fix JsonHelper's JSON format: camel-case member names, numeric enum status,
 * and null members written out. They also fix how parsing treats empty, null and wrongly shaped
 * input.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PrinoVo.Modules.SmsServer.Utility;
using Xunit;

public class JsonHelperTests
{
    [Fact]
    public void ParseFromJson_ReadsReplyWithListData()
    {
        // Status 6 reads back as NotFoundOrder, so enum values travel as numbers.
        var reply = JsonHelper.ParseFromJson<OperationResult<List<string>>>(
            "{\"status\":6,\"message\":\"no order\",\"data\":[\"a\",\"b\"]}");

        Assert.Equal(OperationResultType.NotFoundOrder, reply.Status);
        Assert.Equal("no order", reply.Message);
        Assert.Equal(new[] { "a", "b" }, reply.Data);
    }

    [Fact]
    public void SerializeObject_WritesEnumAsNumberAndNullMembers()
    {
        var reply = new OperationResult<string>(OperationResultType.ValidError, "bad phone");

        // The exact string fixes the member order status, message, data, and shows null data is
        // written out rather than dropped.
        Assert.Equal("{\"status\":3,\"message\":\"bad phone\",\"data\":null}", JsonHelper.SerializeObject(reply));
    }

    [Fact]
    public void BareOperationResult_SerializesAsSuccessWithNulls()
    {
        // A parameterless reply defaults to Success, which serializes as 1.
        Assert.Equal("{\"status\":1,\"message\":null,\"data\":null}", JsonHelper.SerializeObject(new OperationResult()));
    }

    [Theory]
    [InlineData("")]
    [InlineData("null")]
    public void ParseFromJson_EmptyOrNullLiteral_GivesNull(string json)
    {
        Assert.Null(JsonHelper.ParseFromJson<OperationResult>(json));
    }

    [Fact]
    public void ParseFromJson_NullStringOrWrongShape_Throws()
    {
        Assert.Throws<ArgumentNullException>(() => JsonHelper.ParseFromJson<OperationResult>(null));
        // An array where an object is expected fails inside Json.NET; ThrowsAny also accepts
        // JsonException subtypes.
        Assert.ThrowsAny<JsonException>(() => JsonHelper.ParseFromJson<OperationResult>("[1,2]"));
    }
}
