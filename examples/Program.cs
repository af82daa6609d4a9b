using System;

namespace VeldeVo.CloudComponent.Examples
{
    // Prints the pinyin and the pinyin initials of each word given on the command line.
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With no arguments nothing is printed, and each word gets one line.
            foreach (string word in args)
            {
                Console.WriteLine(word + ": " + StringHelper.GetPinyin(word) + " " + StringHelper.GetFirstPinyin(word));
            }
        }
    }
}
