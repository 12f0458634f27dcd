// Stand-in for the RFID reader (not the real device): its settings and tags in memory, and the
// reply to each command frame, computed from the request and that state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DalmeRen;

namespace ReaderStub
{
    partial class Reader
    {
        /// <summary>Sends one frame: control word and data as hex.</summary>
        public Action<string, string> Send = (control, data) => { };
        /// <summary>Ends the current connection, as a restart does.</summary>
        public Action Restart = () => { };

        static readonly int[] Speeds = { 0, 1, 2, 3, 4, 5, 6, 7, 10, 11, 12, 13, 255 };
        static readonly Dictionary<int, int> ChannelCounts = new Dictionary<int, int> { { 0, 16 }, { 3, 50 }, { 4, 5 }, { 5, 4 }, { 10, 6 } };

        readonly object sync = new object();
        readonly DateTime started = DateTime.Now;
        readonly string ip;
        readonly int port;
        readonly List<StubTag> tags;
        volatile bool inventoryRunning;
        uint heartbeatNo;
        uint upgradeNext;
        readonly List<byte> upgradeImage = new List<byte>();

        // Settings: every value a Get reads and a Set writes.
        int serialBaud, rs485Address, rs485Baud, ipMode, tcpMode, tcpPort, beepOnOff, beepMode, beep;
        byte[] ipFields, mac;
        long timeOffset;
        int[] gpo, gpi;
        Trigger[] triggers;
        bool[] triggerActive;
        int easAlarm, easArea, easStart;
        byte[] easData, easMask, easMatched, easUnmatched;
        int speed, qValue, session, searchType, freqRange, freqMode, autoFree, freeTime, repeatTime, rssiMax, antMax, freqPoint;
        int[] power;
        byte[] points;
        int tempOn, tempAction;
        short tempThreshold, temperature;

        class Trigger { public int Start, Stop, Delay, Report; public byte[] Command = new byte[0]; }

        public Reader(string ip, int port, List<StubTag> tags)
        {
            this.ip = ip;
            this.port = port;
            this.tags = tags;
            FactorySettings();
        }

        void FactorySettings()
        {
            serialBaud = 2; rs485Address = 1; rs485Baud = 2;
            ipMode = 1;
            ipFields = new[] { ip, "255.255.255.0", "10.231.0.1", "10.231.0.1", "0.0.0.0" }
                .SelectMany(a => a.Split('.').Select(byte.Parse)).ToArray();
            mac = new byte[] { 0x02, 0x00, 0x0A, 0xE7, 0x00, 0x02 };
            tcpMode = 0; tcpPort = port;
            timeOffset = 0;
            beepOnOff = 1; beepMode = 0; beep = 0;
            gpo = new int[4]; gpi = new int[4];
            triggers = Enumerable.Range(0, 4).Select(i => new Trigger()).ToArray();
            triggerActive = new bool[4];
            easAlarm = 0; easArea = 0; easStart = 0;
            easData = new byte[] { 0x30 }; easMask = new byte[] { 0xFF };
            easMatched = easUnmatched = null;
            speed = 255; qValue = 4; session = 1; searchType = 0;
            power = Enumerable.Repeat(30, 8).ToArray();
            freqRange = 3; freqMode = 1; points = new byte[0];
            autoFree = 0; freeTime = 100;
            repeatTime = 0; rssiMax = 0;
            antMax = 500; freqPoint = 200;
            tempOn = 1; tempThreshold = 7000; tempAction = 0; temperature = 3650;
        }

        /// <summary>Answers one command frame.</summary>
        public void Handle(string control, byte[] data)
        {
            lock (sync)
            {
                try
                {
                    Dispatch(control, new Req(data), data);
                }
                catch (FormatException e)
                {
                    Console.WriteLine("Bad request " + control + ": " + e.Message);
                    Send(control, "01");
                }
            }
        }

        void Dispatch(string control, Req req, byte[] data)
        {
            Rep rep = new Rep();
            switch (control)
            {
                case "00010100":
                    rep.Ascii("SN-STAND-IN-0001").U32((uint)(DateTime.Now - started).TotalSeconds).Ascii("2026.12.01 10:00:00")
                        .Pid(1).Bytes(new byte[] { 1, 2, 0, 7 }).Pid(2).Ascii("Linux 4.9").Pid(3).Ascii("2026.12.01 12:00:00");
                    break;
                case "00010101": rep.Bytes(new byte[] { 2, 1, 5 }); break;
                case "00010103": rep.U8(serialBaud); break;
                case "00010102": rep.U8(Store(req.U8(), 4, v => serialBaud = v)); break;
                case "00010105": rep.U8(ipMode).Bytes(ipFields); break;
                case "00010104": rep.U8(SetEthernet(req)); break;
                case "00010106": rep.Bytes(mac); break;
                case "00010108": rep.U8(tcpMode).U16(tcpPort); break;
                case "00010107":
                    {
                        int mode = req.U8();
                        int newPort = req.Left >= 3 && req.U8() == 1 ? req.U16() : tcpPort;
                        bool ok = mode == 0 && newPort != 0;
                        if (ok) { tcpMode = mode; tcpPort = newPort; }
                        rep.U8(ok ? 0 : 1);
                        break;
                    }
                case "00010111": rep.U32((uint)(Now() + timeOffset)).U32(0); break;
                case "00010110":
                    if (data.Length == 8) timeOffset = req.U32() - Now();
                    rep.U8(data.Length == 8 ? 0 : 1);
                    break;
                case "00010116": rep.U8(rs485Address).U8(rs485Baud); break;
                case "00010115":
                    {
                        int address = req.U8(), echo = req.U8(), baud = req.U8();
                        if (baud <= 4) { rs485Address = address; rs485Baud = baud; }
                        rep.U8(baud <= 4 ? 0 : 1);
                        break;
                    }
                case "00010109": rep.U8(SetGpo(req)); break;
                case "0001011F":
                    {
                        int onOff = req.U8(), mode = req.U8();
                        if (onOff <= 1 && mode <= 1) { beep = onOff; beepMode = mode; }
                        rep.U8(onOff <= 1 && mode <= 1 ? 0 : 1);
                        break;
                    }
                case "0001011E": rep.U8(Store(req.U8(), 1, v => beepOnOff = v)); break;
                case "0001010A":
                    foreach (int n in new[] { 4, 1, 2, 3 }) rep.Pid(n).U8(gpi[n - 1]);
                    break;
                case "0001010C":
                    {
                        Trigger t = triggers[Math.Min(req.U8(), 3)];
                        rep.U8(t.Start).Var(t.Command).U8(t.Stop).U16(t.Delay).U8(t.Report);
                        break;
                    }
                case "0001010B": rep.U8(SetTrigger(req)); break;
                case "00010140":
                    rep.U8(easAlarm).U8(easArea).U16(easStart).Var(easData).Var(easMask);
                    if (easMatched != null) rep.Pid(1).Var(easMatched);
                    if (easUnmatched != null) rep.Pid(2).Var(easUnmatched);
                    break;
                case "0001013F": rep.U8(SetEas(req)); break;
                case "0001020C": rep.U8(speed).U8(qValue).U8(session).U8(searchType); break;
                case "0001020B": rep.U8(SetBaseband(req)); break;
                case "00010202":
                    for (int i = 0; i < 8; i++) rep.Pid(i + 1).U8(power[i]);
                    break;
                case "00010201": rep.U8(SetPower(req)); break;
                case "00010204": rep.U8(freqRange); break;
                case "00010203":
                    {
                        int range = req.U8();
                        bool ok = ChannelCounts.ContainsKey(range);
                        if (ok && range != freqRange) { freqRange = range; points = new byte[0]; }
                        rep.U8(ok ? 0 : 1);
                        break;
                    }
                case "00010206": rep.U8(freqMode).Var(points); break;
                case "00010205": rep.U8(SetFrequency(req)); break;
                case "0001020E": rep.U8(autoFree).U16(freeTime); break;
                case "0001020D":
                    {
                        int mode = req.U8();
                        int time = req.Left >= 3 && req.U8() == 1 ? req.U16() : freeTime;
                        if (mode <= 1) { autoFree = mode; freeTime = time; }
                        rep.U8(mode <= 1 ? 0 : 1);
                        break;
                    }
                case "0001020A": rep.U16(repeatTime).U8(rssiMax); break;
                case "00010209":
                    {
                        int newRepeat = -1, newRssi = -1;
                        while (req.Left > 0)
                        {
                            int pid = req.U8();
                            if (pid == 1) newRepeat = req.U16();
                            else if (pid == 2) newRssi = req.U8();
                            else throw new FormatException("Unknown filter field.");
                        }
                        bool ok = newRepeat >= 0 && newRssi >= 0;
                        if (ok) { repeatTime = newRepeat; rssiMax = newRssi; }
                        rep.U8(ok ? 0 : 1);
                        break;
                    }
                case "000102E1": rep.Pid(1).U16(antMax).Pid(2).U16(freqPoint); break;
                case "000102E0":
                    {
                        int newAnt = antMax, newPoint = freqPoint;
                        while (req.Left > 0)
                        {
                            int pid = req.U8();
                            if (pid == 1) newAnt = req.U16();
                            else if (pid == 2) newPoint = req.U16();
                            else throw new FormatException("Unknown residence field.");
                        }
                        bool ok = newAnt > 0 && newPoint > 0;
                        if (ok) { antMax = newAnt; freqPoint = newPoint; }
                        rep.U8(ok ? 0 : 1);
                        break;
                    }
                case "00010161":
                    rep.U8(tempOn).U16(tempThreshold).U8(tempAction).U16(temperature);
                    Send(control, rep.ToString());
                    if (tempOn == 1 && temperature > tempThreshold)
                        Send("00011204", new Rep().U16(temperature).Pid(1).U16(tempThreshold).ToString());
                    return;
                case "00010160":
                    {
                        int onOff = req.U8();
                        short threshold = (short)req.U16();
                        int action = req.U8();
                        if (onOff <= 1) { tempOn = onOff; tempThreshold = threshold; tempAction = action; }
                        rep.U8(onOff <= 1 ? 0 : 1);
                        break;
                    }
                case "000102FF":
                    Send(control, "00");
                    if (inventoryRunning)
                    {
                        inventoryRunning = false;
                        Send(readEndControl, "01");
                    }
                    return;
                case "00010114":
                    FactorySettings();
                    Console.WriteLine("Factory settings restored.");
                    rep.U8(0);
                    break;
                case "0001010F":
                    Console.WriteLine("Restart.");
                    inventoryRunning = false;
                    Restart();
                    return;
                case "00011112":
                    Console.WriteLine(data.Length == 4 && new Req(data).U32() == heartbeatNo
                        ? "Heartbeat " + heartbeatNo + " came back." : "Heartbeat came back changed.");
                    return;
                case "00010400":
                case "00010401":
                    Upgrade(control, req);
                    return;
                case "00010210": Inventory(control, req); return;
                case "00010250": InventoryGB(control, req); return;
                case "00010211": rep.U8(Write(req)); break;
                case "00010212": rep.U8(Lock(req)); break;
                case "00010213": rep.U8(Kill(req)); break;
                default:
                    Console.WriteLine("Unknown command " + control);
                    return;
            }
            Send(control, rep.ToString());
        }

        static long Now()
        {
            return (long)(DateTime.Now - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1))).TotalSeconds;
        }

        static int Store(int value, int max, Action<int> store)
        {
            if (value > max) return 1;
            store(value);
            return 0;
        }

        int SetEthernet(Req req)
        {
            int mode = req.U8();
            byte[] fields = (byte[])ipFields.Clone();
            while (req.Left > 0)
            {
                int pid = req.U8();
                if (pid < 1 || pid > 5) return 1;
                Array.Copy(req.Bytes(4), 0, fields, (pid - 1) * 4, 4);
            }
            if (mode > 1) return 1;
            ipMode = mode;
            ipFields = fields;
            return 0;
        }

        int SetGpo(Req req)
        {
            int[] levels = (int[])gpo.Clone();
            while (req.Left > 0)
            {
                int pid = req.U8(), level = req.U8();
                if (pid < 1 || pid > 4 || level > 1) return 1;
                levels[pid - 1] = level;
            }
            gpo = levels;
            return 0;
        }

        int SetTrigger(Req req)
        {
            if (req.Left < 5) return 2;
            int gpiPort = req.U8();
            var t = new Trigger { Start = req.U8(), Command = req.Var(), Stop = req.U8() };
            while (req.Left > 0)
            {
                int pid = req.U8();
                if (pid == 1) t.Delay = req.U16();
                else if (pid == 2) t.Report = req.U8();
                else return 2;
            }
            if (gpiPort > 3 || t.Start > 5 || t.Stop > 6) return 1;
            triggers[gpiPort] = t;
            triggerActive[gpiPort] = false;
            return 0;
        }

        int SetEas(Req req)
        {
            int alarm = req.U8(), area = req.U8(), start = req.U16();
            byte[] matchData = req.Var(), mask = req.Var();
            byte[] matched = null, unmatched = null;
            while (req.Left > 0)
            {
                int pid = req.U8();
                if (pid == 1) matched = req.Var();
                else if (pid == 2) unmatched = req.Var();
                else return 1;
            }
            if (alarm > 1 || area > 3 || matchData.Length != mask.Length) return 1;
            easAlarm = alarm; easArea = area; easStart = start; easData = matchData; easMask = mask;
            easMatched = matched; easUnmatched = unmatched;
            return 0;
        }

        int SetBaseband(Req req)
        {
            int[] values = { speed, qValue, session, searchType };
            while (req.Left > 0)
            {
                int pid = req.U8();
                if (pid < 1 || pid > 4) return 5;
                values[pid - 1] = req.U8();
            }
            if (!Speeds.Contains(values[0])) return 1;
            if (values[1] > 15) return 2;
            if (values[2] > 3) return 3;
            if (values[3] > 2) return 4;
            speed = values[0]; qValue = values[1]; session = values[2]; searchType = values[3];
            return 0;
        }

        int SetPower(Req req)
        {
            int[] levels = (int[])power.Clone();
            while (req.Left > 0)
            {
                int pid = req.U8(), level = req.U8();
                if (pid == 0xFF) continue;
                if (pid < 1 || pid > 8) return 1;
                if (level > 33) return 2;
                levels[pid - 1] = level;
            }
            power = levels;
            return 0;
        }

        int SetFrequency(Req req)
        {
            int mode = req.U8();
            byte[] list = points;
            while (req.Left > 0)
            {
                int pid = req.U8();
                if (pid == 1) list = req.Var();
                else if (pid == 2) req.U8();
                else return 3;
            }
            if (mode > 1) return 3;
            if (list.Any(p => p >= ChannelCounts[freqRange])) return 1;
            if (mode == 0 && list.Length == 0) return 2;
            freqMode = mode;
            points = list;
            return 0;
        }

        /// <summary>
        /// Takes one upgrade package: number, payload length, payload. Numbers count up from 0; an
        /// empty payload ends the image, which the reader then reports and restarts with.
        /// </summary>
        void Upgrade(string control, Req req)
        {
            uint number = req.U32();
            byte[] payload = req.Var();
            if (number != upgradeNext)
            {
                Console.WriteLine("Upgrade package " + number + " out of order, expected " + upgradeNext + ".");
                Send(control, "01");
                return;
            }
            if (number == 0) upgradeImage.Clear();
            upgradeImage.AddRange(payload);
            upgradeNext = number + 1;
            Send(control, "00");
            if (payload.Length == 0)
            {
                Console.WriteLine((control == "00010400" ? "App" : "Baseband") + " image received: " + upgradeImage.Count + " bytes, CRC "
                    + Tools.CRC16_CCITT(upgradeImage.ToArray(), upgradeImage.Count).ToString("X4") + ".");
                upgradeNext = 0;
                Restart();
            }
        }

        public void SendHeartbeat()
        {
            lock (sync)
            {
                heartbeatNo++;
                Send("00011112", new Rep().U32(heartbeatNo).ToString());
            }
        }

        /// <summary>
        /// Sets a GPI level from the console and sends the trigger start or stop event when a
        /// trigger on that port fires.
        /// </summary>
        public void SetGpi(int gpiNumber, int level)
        {
            lock (sync)
            {
                int i = gpiNumber - 1, old = gpi[i];
                gpi[i] = level;
                Trigger t = triggers[i];
                if (!triggerActive[i] && Fires(t.Start, old, level))
                {
                    triggerActive[i] = true;
                    Send("00011100", new Rep().U8(i).U8(gpo[0]).ToString());
                    if (t.Stop == 6)
                        new Timer(_ => StopTrigger(i), null, t.Delay * 10, Timeout.Infinite);
                }
                else if (triggerActive[i] && Fires(t.Stop, old, level))
                {
                    StopTrigger(i);
                }
            }
        }

        void StopTrigger(int i)
        {
            lock (sync)
            {
                if (!triggerActive[i]) return;
                triggerActive[i] = false;
                Send("00011101", new Rep().U8(i).U8(gpo[0]).ToString());
            }
        }

        static bool Fires(int condition, int old, int level)
        {
            switch (condition)
            {
                case 1: return level == 0;
                case 2: return level == 1;
                case 3: return old == 0 && level == 1;
                case 4: return old == 1 && level == 0;
                case 5: return old != level;
                default: return false;
            }
        }

        public void SetTemperature(double degrees)
        {
            lock (sync) temperature = (short)Math.Round(degrees * 100);
        }
    }
}
