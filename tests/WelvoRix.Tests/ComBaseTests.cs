/*
 * Drives GrowNET requests over a linked serial pair while a background thread plays the board. The
 * thread reads each complete request, records it in requests and writes back the next scripted
 * reply, or nothing to force a timeout. Frame builds well-formed replies, so each test can check
 * both the exact request bytes and how a reply is decoded into text. The cases cover checksummed
 * data frames, one-byte acknowledgements, tagged relay, motor and pump layouts, log records, and
 * retries after silence.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using WelvoRix;
using Xunit;

/// <summary>GrowNET's frames and comBase's reply decoders, against a peer that answers given bytes.</summary>
public class ComBaseTests : IDisposable
{
    readonly Link link = new Link();
    readonly GrowNET gNET = new GrowNET();
    readonly SerialPort port;
    readonly List<byte[]> requests = new List<byte[]>();

    public ComBaseTests()
    {
        // The port is only configured here; the calls under test reach link.Com, whose other end
        // the peer thread reads through link.Peer and answers through link.PeerOut.
        port = new SerialPort(link.Com, 115200, Parity.Even, 8, StopBits.One);
    }

    public void Dispose()
    {
        link.Dispose();
    }

    /// <summary>
    /// Appends the checksum and the 0x0A terminator. The checksum skips the three header bytes and
    /// adds the one's complement of each later byte, plus one: for FE, C9, 56 it is 01 + 36 + A9 +
    /// 1 = 0xE1, the value asserted in the first request below.
    /// </summary>
    static byte[] Frame(params byte[] body)
    {
        byte cs = 0;
        for (int i = 3; i < body.Length; i++)
            cs += (byte)~body[i];
        return body.Concat(new[] { (byte)(cs + 1), (byte)0x0A }).ToArray();
    }

    /// <summary>Runs the call while the peer answers each request with the next reply (none for null).</summary>
    string Exchange(Func<string> call, params byte[][] replies)
    {
        // A 0x0A byte can also occur inside a request. So the peer keeps reading until the request
        // is at least seven bytes long, ends in 0x0A and its second-last byte matches the checksum
        // of bytes 3 onward.
        var peer = new Thread(() =>
        {
            foreach (byte[] reply in replies)
            {
                var request = new List<byte>();
                do
                    request.Add((byte)link.Peer.ReadByte());
                while (request.Count < 7 || request[request.Count - 1] != 0x0A || BoardStandIn.Bus.CheckSum(request, 3, request.Count - 2) != request[request.Count - 2]);
                // Every request is kept, answered or not, so retry counts can be asserted.
                requests.Add(request.ToArray());
                // A null reply leaves the request unanswered, which makes the call under test time
                // out.
                if (reply != null)
                {
                    link.PeerOut.Write(reply, 0, reply.Length);
                    link.PeerOut.Flush();
                }
            }
        }) { IsBackground = true };
        peer.Start();
        string result = call();
        // The join is bounded so a peer still waiting for a request the call never sent cannot
        // hang the test run.
        peer.Join(10000);
        return result;
    }

    [Fact]
    public void RequestsCarryTheChecksumAndDataRepliesAreChecked()
    {
        // The data reply is the length byte 3 followed by "ABC"; the call returns just the data.
        Assert.Equal("ABC", Exchange(() => gNET.readStatus(port, 0, 0xFE), Frame(0xFF, 0xAA, 0, 0xFE, 3, (byte)'A', (byte)'B', (byte)'C')));
        Assert.Equal(new byte[] { 0xFF, 0xAA, 0x00, 0xFE, 0xC9, 0x56, 0xE1, 0x0A }, requests[0]);

        byte[] bad = Frame(0xFF, 0xAA, 0, 0xFE, 3, (byte)'A', (byte)'B', (byte)'C');
        // Raising the checksum byte by one must be caught even though the data is intact.
        bad[bad.Length - 2]++;
        Assert.Equal("Checksum Invalid.\n", Exchange(() => gNET.readSN(port, 0, 0xFE), bad));
    }

    [Fact]
    public void CommandRepliesDecodeAcknowledgeRefusalDataAndOtherBytes()
    {
        // A one-byte reply decodes as 0xAA to OK, 0x55 to a checksum failure, and any other value
        // to its decimal text.
        Assert.Equal("OK\n", Exchange(() => gNET.calCO2(port, 0, 1), new byte[] { 0xAA }));
        Assert.Equal("Checksum Invalid.\n", Exchange(() => gNET.calCO2(port, 0, 1), new byte[] { 0x55 }));
        Assert.Equal("7", Exchange(() => gNET.calCO2(port, 0, 1), new byte[] { 0x07 }));
        Assert.Equal("hi", Exchange(() => gNET.syncClock(port, 0, 1), Frame(0xFF, 0xAA, 0, 1, 2, (byte)'h', (byte)'i')));
        // pumpStop accepts either 0xAA in the tag position or the 0x2D tag followed by 0xAA. 0xAC
        // after the tag is reported as a refused command.
        Assert.StartsWith("OK\n", Exchange(() => gNET.pumpStop(port, 0, 1), Frame(0xFF, 0xAA, 0, 0xAA)));
        Assert.Equal("OK\n", Exchange(() => gNET.pumpStop(port, 0, 1), Frame(0xFF, 0xAA, 0, 0x2D, 0xAA, 0)));
        Assert.Equal("Command Claimed. Error occured. Could not process command.\n", Exchange(() => gNET.pumpStop(port, 0, 1), Frame(0xFF, 0xAA, 0, 0x2D, 0xAC)));
    }

    [Fact]
    public void TaggedRepliesDecodeEachLayout()
    {
        Func<byte[], string> tagged = body => Exchange(() => gNET.relaySettings(port, 0, 2), Frame(new byte[] { 0xFF, 0xAA, 0, 0x2D }.Concat(body).ToArray()));
        // Counter bodies are a length byte of four per value, then each value as four big-endian
        // bytes.
        Func<int[], byte[]> counters = v => new[] { (byte)(4 * v.Length) }.Concat(v.SelectMany(x => new[] { (byte)(x >> 24), (byte)(x >> 16), (byte)(x >> 8), (byte)x })).ToArray();

        // Tag 0x18 carries a relay bitmask: 0x09 sets bits 0 and 3, so R1 and R4 show ON out of
        // four. Tag 0x19 reports a single relay.
        Assert.Equal("R1: ON  R2: OFF R3: OFF R4: ON  ", tagged(new byte[] { 0x18, 1, 0x09 }));
        Assert.Equal("R1: ON  ", tagged(new byte[] { 0x19, 1, 0x01 }));
        // For 0x57 the first counter is dropped and the rest are numbered from 1, so {9, 70000}
        // prints only Relay 1: 70000.
        Assert.Equal("Relay 1: 70000\n", tagged(new byte[] { 0x57 }.Concat(counters(new[] { 9, 70000 })).ToArray()));
        Assert.Equal("Relay 1: 1\nRelay 2: 2\nRelay 3: 3\nRelay 4: 4\n", tagged(new byte[] { 0x57 }.Concat(counters(new[] { 0, 1, 2, 3, 4 })).ToArray()));
        Assert.Equal("Relay 1: 1\nRelay 2: 2\nRelay 3: 3\n", tagged(new byte[] { 0x57 }.Concat(counters(new[] { 0, 1, 2, 3 })).ToArray()));
        Assert.Equal("Relay 1: 1\nRelay 2: 2\nRelay 3: 3\nRelay 4: 4\nRelay 5: 5\nRelay 6: 6\nRelay 7: 7\nRelay 8: 8\n", tagged(new byte[] { 0x57 }.Concat(counters(new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 })).ToArray()));
        // For 0x58 every value is kept: a single one prints as "Motor", several as numbered motors
        // with no trailing newline.
        Assert.Equal("Motor: 5\n", tagged(new byte[] { 0x58 }.Concat(counters(new[] { 5 })).ToArray()));
        Assert.Equal("Motor 1: 5\nMotor 2: 6", tagged(new byte[] { 0x58 }.Concat(counters(new[] { 5, 6 })).ToArray()));
        Assert.Equal("Motor 1: 1\nMotor 2: 2\nMotor 3: 3\nMotor 4: 4", tagged(new byte[] { 0x58 }.Concat(counters(new[] { 1, 2, 3, 4 })).ToArray()));
        Assert.Equal("Motor 1: 1\nMotor 2: 2\nMotor 3: 3\nMotor 4: 4\nMotor 5: 5", tagged(new byte[] { 0x58 }.Concat(counters(new[] { 1, 2, 3, 4, 5 })).ToArray()));
        Assert.Equal("Motor 1: 1\nMotor 2: 2\nMotor 3: 3", tagged(new byte[] { 0x58 }.Concat(counters(new[] { 1, 2, 3 })).ToArray()));
        Assert.Equal("Motor 1: 1\nMotor 2: 2\nMotor 3: 3\nMotor 4: 4\nMotor 5: 5\nMotor 6: 6", tagged(new byte[] { 0x58 }.Concat(counters(new[] { 1, 2, 3, 4, 5, 6 })).ToArray()));
        // 0x6A carries a count, then that many percentages.
        Assert.Equal("M1: 10% M2: 20% M3: 30% M4: 40% M5: 50%", tagged(new byte[] { 0x6A, 5, 10, 20, 30, 40, 50 }));
        Assert.Equal("M1: 10% M2: 20% M3: 30% M4: 40%", tagged(new byte[] { 0x6A, 4, 10, 20, 30, 40 }));
        Assert.Equal("M1: 10% M2: 20%", tagged(new byte[] { 0x6A, 2, 10, 20 }));
        Assert.Equal("M1: 10%", tagged(new byte[] { 0x6A, 1, 10 }));
        // 0x86 carries position 42, knob code 1 (Forward) and state code 2 (Reverse). On the next
        // line, knob 3 reads Reverse and state 0 reads Off.
        Assert.Equal("MX1: \n\tPosition42%\n\tKnob: Forward\n\tState: Reverse\n", tagged(new byte[] { 0x86, 3, 42, 1, 2 }));
        Assert.Equal("MX1: \n\tPosition7%\n\tKnob: Reverse\n\tState: Off\n", tagged(new byte[] { 0x86, 3, 7, 3, 0 }));
    }

    [Fact]
    public void LogDownloadReadsTheLengthPrefixedRecordsAndRefusesABadChecksum()
    {
        // Five timestamp bytes give "3-7 9:5:2". Then come big-endian values 0x0929 = 2345
        // (23.45), 0x026C = 620 (6.2) and 0x04E2 = 1250. The two trailing bytes don't appear in
        // the SXH line.
        byte[] record = { 3, 7, 9, 5, 2, 0x09, 0x29, 0x02, 0x6C, 0x04, 0xE2, 0, 0 };
        // After the header the reply carries the record length as four big-endian bytes, 0,0,0,13,
        // ahead of the records.
        var reply = new List<byte> { 0xFF, 0xAA, 0, 1, 0, 0, 0, 13 };
        reply.AddRange(record);
        byte[] good = Frame(reply.ToArray());
        Assert.Equal("Number of Bytes received: 13\n3-7 9:5:2,TEMP=,23.45,C,PH=,6.2,pH,EC=,1250\n", Exchange(() => gNET.readLog(port, 0, 1, "SXH"), good));
        Assert.Equal(new byte[] { 0xFF, 0xAA, 0, 1, 209, 0, 3, 253, 0 }, requests[0].Take(9));

        // With a bad checksum the records are discarded and the call reports nothing received.
        good[good.Length - 2]++;
        Assert.Equal("No bytes were received.\n", Exchange(() => gNET.readLog(port, 0, 1, "SXH"), good));
    }

    [Fact]
    public void UnansweredRequestsAreRetriedThenReportedAsTimedOut()
    {
        // With three requests left unanswered, readSensors tries three times before giving the
        // timeout text.
        Assert.Equal("Com Port timed out. Please check Com Port settings and try again.", Exchange(() => gNET.readSensors(port, 0, 1), null, null, null));
        Assert.Equal(3, requests.Count);
        // readLog gives up after two tries, taking the request count from 3 to 5.
        Assert.Equal("No bytes were received.\n", Exchange(() => gNET.readLog(port, 0, 1, "SXH"), null, null));
        Assert.Equal(5, requests.Count);
        Assert.Equal("OK\n", Exchange(() => gNET.calCO2(port, 0, 1), new byte[] { 0xAA }));

        // Two timeouts, then a reply: the next log download still asks the board.
        Assert.Equal("ABC", Exchange(() => gNET.readSensors(port, 0, 1), null, null, Frame(0xFF, 0xAA, 0, 1, 3, (byte)'A', (byte)'B', (byte)'C')));
        // The third readSensors try was answered, so it returned the data. A valid reply with a
        // zero length then reports zero bytes rather than nothing received.
        Assert.Equal("Number of Bytes received: 0\n", Exchange(() => gNET.readLog(port, 0, 1, "SXH"), Frame(0xFF, 0xAA, 0, 1, 0, 0, 0, 0)));
    }
}
