using System;
using System.Text;

class Program
{
    static void Main()
    {
        // Loops until the input ends or the process is stopped.
        while (true) {
            // Set inside the loop, so it is applied again before each prompt.
            Console.OutputEncoding = Encoding.UTF8;
            Console.Write("ID : ");
            string input = Console.ReadLine();
            // ReadLine returns null when input ends, and this is the loop's only exit.
            if (input == null) break;
            // Text that is not a whole number within long range, such as "12a" or an empty line,
            // goes to the else branch.
            if (long.TryParse(input, out long ID))
            {
                byte[] pattern = ConvertIdToPattern(ID);
                Console.Write("BYTE pattern[] = { ");
                for (int i = 0; i < pattern.Length; i++)
                {
                    // X2 pads to two uppercase hex digits, so 10 prints as 0x0A.
                    Console.Write("0x" + pattern[i].ToString("X2"));
                    if (i < pattern.Length - 1) Console.Write(", ");
                }
                Console.WriteLine(" };");
            }
            else
            {
                Console.WriteLine("ID NOT VAILED");
            }
        }
    }

    static byte[] ConvertIdToPattern(long id)
    {
        byte[] pattern = new byte[4];
        // Keeps only the low four bytes, least significant first: 258 gives 02 01 00 00, and bits
        // above 32 are dropped.
        pattern[0] = (byte)(id & 0xFF);
        pattern[1] = (byte)((id >> 8) & 0xFF);
        pattern[2] = (byte)((id >> 16) & 0xFF);
        pattern[3] = (byte)((id >> 24) & 0xFF);
        return pattern;
    }
}
