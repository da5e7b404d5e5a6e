/*
 * Pins the wire form of two contracts with protobuf-net: fixed bytes must read into the expected
 * DetailResponse values and serialize back unchanged, and a SinaBandingRequest must serialize to
 * fixed bytes.
 */
using System.IO;
using com.zalrenex.hub.proto;
using ProtoBuf;
using Xunit;

public class ContractTests
{
    private static byte[] Bytes(object contract)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            Serializer.Serialize(ms, contract);
            return ms.ToArray();
        }
    }

    [Fact]
    public void ContractsKeepTheServicesWireFormat()
    {
        // response with a status field of its own, an empty account, sex -1 as ZigZag 1, and
        // sinaWeiboUserName "a".
        byte[] detail = { 0x0A, 0x02, 0x08, 0x01, 0x12, 0x00, 0x18, 0x01, 0x4A, 0x01, 0x61 };
        DetailResponse read = Serializer.Deserialize<DetailResponse>(new MemoryStream(detail));
        Assert.Equal(-1, read.sex);
        Assert.Equal("a", read.sinaWeiboUserName);
        Assert.NotNull(read.account);
        // An exact round trip means the Response's status field, which Response does not declare,
        // survives through its extension object.
        Assert.Equal(detail, Bytes(read));

        SinaBandingRequest banding = new SinaBandingRequest
        {
            token = "t", userId = -2, userName = "u", oauthToken = "o", tokenSecret = "s"
        };
        byte[] written = Bytes(banding);
        Assert.Equal(new byte[] { 0x0A, 0x01, 0x74, 0x10, 0x03, 0x1A, 0x01, 0x75, 0x22, 0x01, 0x6F, 0x2A, 0x01, 0x73 }, written);
        // Reading back checks that the ZigZag form yields -2 again.
        Assert.Equal(-2, Serializer.Deserialize<SinaBandingRequest>(new MemoryStream(written)).userId);
    }
}
