using System;
using System.Net;
using System.Threading;
using Xunit;

namespace LORDEVIA.Tests
{
    [Collection("LAN")]
    public class LanClassTests
    {
        private readonly LanFixture fixture;

        public LanClassTests(LanFixture inFixture)
        {
            fixture = inFixture;
        }

        // The Windows-only IOControl failing under Mono must not stop the receive from starting.
        [Fact]
        public void OpenReceivesTheReplyOfAPeerOn127002()
        {
            LanClass lan = LanClass.Instance;
            byte[] reply = null;
            CommunicationInterfaceClass.ReceiveEventHandler handler = (sender, e) =>
            {
                // Other frames arriving on the same port are ignored; only one with byte 4 equal
                // to zero counts as the reply.
                if (e.eventByteData[4] == 0x00)
                {
                    reply = e.eventByteData;
                }
            };
            // The fixture's window has already opened this singleton. It is closed first so that
            // open() itself is what gets exercised on port 50828.
            lan.close();
            lan.PortNo = 50828;
            lan.open();
            lan.receiveEvent += handler;
            try
            {
                // This builds the command into ByteDataArrayList[0], which is the array sent
                // below.
                CommandClass.Instance.getFairmwareRevision(0);
                // send goes to InIPAddress, so the address has to be set before sending.
                lan.InIPAddress = IPAddress.Parse("127.0.0.2");
                lan.send((byte[])CommandClass.Instance.ByteDataArrayList[0]);
                Assert.True(LanFixture.WaitFor(() => reply != null));
                // Bytes 10..13 of the reply are read as ASCII text.
                Assert.Equal("3.02", System.Text.Encoding.ASCII.GetString(reply, 10, 4));
            }
            finally
            {
                // LanClass is a shared singleton, so a handler left on it would run in later
                // tests.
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
                // Only the first reply throws; the second only counts. This shows that the receive
                // loop survived the exception.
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

        // A dialog's Apply waits on the UI thread for a reply (the serial number) while the image
        // runs: the frames that come meanwhile must not hold the receive thread.
        [Fact]
        public void RepliesArriveWhileTheUiThreadWaitsAndTheImageRuns()
        {
            SensorDataClass sdc = SensorListClass.Instance.getSensorData(0);
            byte[] reply = null;
            CommunicationInterfaceClass.ReceiveEventHandler handler = (sender, e) =>
            {
                if (e.eventByteData[4] == 0x00)
                {
                    reply = e.eventByteData;
                }
            };
            // This starts the image; the same call in finally stops it again.
            fixture.Ui(() => sdc.controlButtonClickMethod(null, EventArgs.Empty));
            LanClass.Instance.receiveEvent += handler;
            try
            {
                // The whole exchange runs inside one UI-thread call, so the UI thread stays
                // blocked just as it is during a dialog's Apply.
                Assert.True(fixture.OnUi(() =>
                {
                    // the stand-in pushes a frame each second
                    Thread.Sleep(1500);
                    CommandClass.Instance.getFairmwareRevision(0);
                    LanClass.Instance.InIPAddress = IPAddress.Parse("127.0.0.2");
                    LanClass.Instance.send((byte[])CommandClass.Instance.ByteDataArrayList[0]);
                    // The timeout is shorter than the default because the UI thread is held for
                    // the whole wait.
                    return LanFixture.WaitFor(() => reply != null, 3000);
                }));
            }
            finally
            {
                LanClass.Instance.receiveEvent -= handler;
                fixture.Ui(() => sdc.controlButtonClickMethod(null, EventArgs.Empty));
            }
        }
    }
}
