using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using DORDANOR.Enum;
using DORDANOR.Utils;
using Xunit;

namespace DORDANOR.Tests
{
    [ServiceContract(ConfigurationName = "DORDANOR.Tests.IEchoService")]
    public interface IEchoService
    {
        [OperationContract]
        EchoReply Echo(string text);

        [OperationContract]
        string Find(string text);
    }

    [DataContract]
    public class EchoReply
    {
        [DataMember] public string Text { get; set; }
    }

    public class EchoService : IEchoService
    {
        public EchoReply Echo(string text)
        {
            return new EchoReply { Text = text.ToUpper() };
        }

        public string Find(string text)
        {
            // Returning null checks that a null reply passes through WcfHelper unchanged.
            return null;
        }
    }

    public enum PayKind
    {
        [Description("现金")] Cash,
        Card
    }

    public class UtilsTests
    {
        [Fact]
        public void WcfHelperCallsTheServiceAndPassesOnAFailure()
        {
            ServiceHost host = new ServiceHost(typeof(EchoService), new Uri("http://127.0.0.1:8733/Echo"));
            host.AddServiceEndpoint(typeof(IEchoService), new BasicHttpBinding(), "");
            // The host must be open before the calls below; it is closed in finally, so the last
            // call finds no endpoint.
            host.Open();
            try
            {
                Assert.Equal("ABC", WcfHelper<IEchoService>.UseService(a => a.Echo("abc")).Text);
                Assert.Null(WcfHelper<IEchoService>.UseService(a => a.Find("abc")));
                IEchoService channel = null;
                Assert.Throws<InvalidOperationException>(() => WcfHelper<IEchoService>.UseService((Action<IEchoService>)(a =>
                {
                    channel = a;
                    throw new InvalidOperationException();
                })));
                // The exception escapes UseService, and the channel must no longer be in the
                // Opened state afterwards.
                Assert.NotEqual(CommunicationState.Opened, ((IClientChannel)channel).State);
            }
            finally
            {
                host.Close();
            }
            // With the host closed, the call is expected to fail with a CommunicationException or
            // one of its subclasses.
            Assert.ThrowsAny<CommunicationException>(() => WcfHelper<IEchoService>.UseService(a => a.Echo("abc")));
        }

        [Fact]
        public void ToDoubleAndToIntParseOrFallBack()
        {
            Assert.Equal(3.7, "3.7".ToDouble());
            Assert.Equal(0, "abc".ToDouble());
            // 2.5 rounded to 0 digits is expected to give 2, so a midpoint goes to the even
            // neighbour here.
            Assert.Equal(2, 2.5.ToDouble(0));
            // "3.7" gives 4, so ToInt rounds rather than truncates.
            Assert.Equal(4, "3.7".ToInt());
            Assert.Equal(12, "12".ToInt());
            // Text that does not parse goes through ToDouble and so gives 0; only a value out of
            // the int range falls back to the default.
            Assert.Equal(0, "abc".ToInt(7));
            Assert.Equal(7, "1e20".ToInt(7));
            Assert.Equal(7, ((object)null).ToInt(7));
        }

        [Fact]
        public void GetEnumDescriptionReadsTheAttribute()
        {
            Assert.Equal("现金", PayKind.Cash.GetEnumDescription());
            // A member without a Description attribute is expected to throw, not to return its
            // name.
            Assert.ThrowsAny<Exception>(() => PayKind.Card.GetEnumDescription());
        }

        [Fact]
        public void GetRedisKeyByEnumFillsDefaultsAndAddsTheSuffix()
        {
            RedisHelper helper = new RedisHelper();
            // Null arguments default to WWF, Applet and Cache, which are joined as
            // module:source:mode. A suffix is added after a further colon.
            Assert.Equal("Applet:WWF:Cache", helper.GetRedisKeyByEnum(null, null, null));
            Assert.Equal("Applet:WWF:Cache:42", helper.GetRedisKeyByEnum(RedisKeySourceEnum.WWF, RedisKeyModuleEnum.Applet, RedisKeyModeEnum.Cache, "42"));
        }

        [Fact]
        public void ConfigHelperTrimsAPresentKeyAndGivesEmptyForAnAbsentOne()
        {
            Assert.Equal("总店", ConfigHelper.GetValue("ShopName"));
            // A missing key gives an empty string, not null.
            Assert.Equal("", ConfigHelper.GetValue("NoSuchKey"));
        }
    }
}
