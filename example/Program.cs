// The example host: reads lines "ZONE SIGNAL VALUE" and prints each output change the same way.
// With --no-receiver, nothing answers on the serial port.
using System;
using System.Linq;
using Example;

var processor = new Processor(Console.WriteLine, !args.Contains("--no-receiver"));
string line;
while ((line = Console.ReadLine()) != null)
    processor.Input(line);
