// Stand-in for the phone, on a terminal: starts the phone and takes a person's commands from stdin, one a line, printing
// the screen after each. Options: --backend URL (else a server stand-in starts in-process on a free
// loopback port), --seed FILE (a seed file that stand-in adds to its seed: a path or the name of one shipped
// beside seed.json; may repeat), --data DIR (the phone's storage, default .device-data, kept between runs),
// --echo (print each command before its screen).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Device
{
    public static class Program
    {
        private const string Help = "commands: screen | tap ID | swipe ID left|right | longtap ID | hold ID SECONDS | type ID TEXT | check ID | pick ID N | menu TITLE | dialog N|TEXT | back | open URL | result OK|CANCEL [URI] | push key=value ... | wait SECONDS | peer join UID | peer leave UID | peer answer | peer hangup | quit";

        public static int Main(string[] args)
        {
            string backend = null, data = null;
            var seeds = new List<string>();
            bool echo = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--backend" when i + 1 < args.Length: backend = args[++i]; break;
                    case "--data" when i + 1 < args.Length: data = args[++i]; break;
                    case "--seed" when i + 1 < args.Length: seeds.Add(args[++i]); break;
                    case "--echo": echo = true; break;
                    default:
                        Console.Error.WriteLine("usage: Device [--backend URL] [--seed FILE]... [--data DIR] [--echo]");
                        return 2;
                }
            }
            using (var phone = new Phone(data, backend) { Seeds = seeds.ToArray() })
            {
                phone.Start();
                Console.Error.WriteLine("backend: " + phone.BackendUrl + "   data: " + phone.DataDirectory);
                Console.Out.Write(phone.Screen());
                Console.Out.WriteLine();
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                        continue;
                    if (line == "quit")
                        break;
                    if (echo)
                        Console.Out.WriteLine("> " + line);
                    try
                    {
                        Console.Out.Write(Run(phone, line));
                    }
                    catch (DeviceException e)
                    {
                        Console.Out.WriteLine("! " + e.Message);
                    }
                    catch (FormatException)
                    {
                        Console.Out.WriteLine("! " + Help);
                    }
                    Console.Out.WriteLine();
                    Console.Out.Flush();
                }
            }
            return 0;
        }

        private static string Run(Phone phone, string line)
        {
            var space = line.IndexOf(' ');
            var command = space < 0 ? line : line.Substring(0, space);
            var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            string First() => rest.Split(' ', 2)[0];
            string Second() => rest.Split(' ', 2) is var p && p.Length > 1 ? p[1] : throw new FormatException();
            switch (command)
            {
                case "screen": return phone.Screen();
                case "tap": return phone.Tap(Required(rest));
                case "swipe": return phone.Swipe(Required(First()), Second());
                case "longtap": return phone.LongTap(Required(rest));
                case "hold": return phone.Hold(Required(First()), double.Parse(Second(), CultureInfo.InvariantCulture));
                case "type": return phone.Type(Required(First()), rest.Contains(' ') ? Second() : "");
                case "check": return phone.Check(Required(rest));
                case "pick": return phone.Pick(Required(First()), int.Parse(Second(), CultureInfo.InvariantCulture));
                case "menu": return phone.Menu(Required(rest));
                case "dialog": return phone.Dialog(Required(rest));
                case "back": return phone.Back();
                case "open": return phone.Open(Required(rest));
                case "result":
                    var answer = First().ToUpperInvariant();
                    if (answer != "OK" && answer != "CANCEL")
                        throw new FormatException();
                    return phone.Result(answer == "OK", rest.Contains(' ') ? Second() : null);
                case "push": return phone.Push(Pairs(rest));
                case "wait": return phone.Wait(double.Parse(Required(rest), CultureInfo.InvariantCulture));
                case "peer":
                    switch (First())
                    {
                        case "join": return phone.PeerJoin(int.Parse(Second(), CultureInfo.InvariantCulture));
                        case "leave": return phone.PeerLeave(int.Parse(Second(), CultureInfo.InvariantCulture));
                        case "answer": return phone.PeerAnswer();
                        case "hangup": return phone.PeerHangup();
                        default: throw new FormatException();
                    }
                default: throw new FormatException();
            }
        }

        private static string Required(string s)
        {
            if (string.IsNullOrEmpty(s))
                throw new FormatException();
            return s;
        }

        // key=value pairs separated by spaces; a value may be written in double quotes to hold spaces.
        private static Dictionary<string, string> Pairs(string text)
        {
            var pairs = new Dictionary<string, string>();
            int i = 0;
            while (i < text.Length)
            {
                while (i < text.Length && text[i] == ' ')
                    i++;
                if (i >= text.Length)
                    break;
                int eq = text.IndexOf('=', i);
                if (eq < 0)
                    throw new FormatException();
                var key = text.Substring(i, eq - i);
                i = eq + 1;
                string value;
                if (i < text.Length && text[i] == '"')
                {
                    int end = text.IndexOf('"', i + 1);
                    if (end < 0)
                        throw new FormatException();
                    value = text.Substring(i + 1, end - i - 1);
                    i = end + 1;
                }
                else
                {
                    int end = text.IndexOf(' ', i);
                    if (end < 0)
                        end = text.Length;
                    value = text.Substring(i, end - i);
                    i = end;
                }
                pairs[key] = value;
            }
            return pairs;
        }
    }
}
