// The example host: reads lines "ZONE SIGNAL VALUE" and prints each output change the same way.
using System;
using Example;

var processor = new Processor(Console.WriteLine);
string line;
while ((line = Console.ReadLine()) != null)
    processor.Input(line);
