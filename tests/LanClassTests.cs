using System;
using System.Net;
using Xunit;

namespace LORDEVIA.Tests
{
    [Collection("LAN")]
    public class LanClassTests
    {
        // The Windows-only IOControl failing under Mono must not stop the receive from starting.
        [Fact]
        public void OpenReceivesTheReplyOfAPeerOn127002()
        {
            LanClass lan = LanClass.Instance;
            byte[] reply = null;
            CommunicationInterfaceClass.ReceiveEventHandler handler = (sender, e) =>
            {
                if (e.eventByteData[4] == 0x00)
                {
                    reply = e.eventByteData;
                }
            };
            lan.close();
            lan.PortNo = 50828;
            lan.open();
            lan.receiveEvent += handler;
            try
            {
                CommandClass.Instance.getFairmwareRevision(0);
                lan.InIPAddress = IPAddress.Parse("127.0.0.2");
                lan.send((byte[])CommandClass.Instance.ByteDataArrayList[0]);
                Assert.True(LanFixture.WaitFor(() => reply != null));
                Assert.Equal("3.02", System.Text.Encoding.ASCII.GetString(reply, 10, 4));
            }
            finally
            {
                lan.receiveEvent -= handler;
            }
        }

        // A handler that throws must not end the receiving: the next reply still arrives.
        [Fact]
        public void ReceivingGoesOnAfterAHandlerThrows()
        {
            LanClass lan = LanClass.Instance;
            int replies = 0;
            CommunicationInterfaceClass.ReceiveEventHandler handler = (sender, e) =>
            {
                if (e.eventByteData[4] == 0x00 && ++replies == 1)
                {
                    throw new InvalidOperationException();
                }
            };
            lan.receiveEvent += handler;
            try
            {
                CommandClass.Instance.getFairmwareRevision(0);
                lan.InIPAddress = IPAddress.Parse("127.0.0.2");
                lan.send((byte[])CommandClass.Instance.ByteDataArrayList[0]);
                Assert.True(LanFixture.WaitFor(() => replies == 1));
                lan.send((byte[])CommandClass.Instance.ByteDataArrayList[0]);
                Assert.True(LanFixture.WaitFor(() => replies == 2));
            }
            finally
            {
                lan.receiveEvent -= handler;
            }
        }
    }
}
