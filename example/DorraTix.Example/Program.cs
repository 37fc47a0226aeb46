// Host example: does the host's part on this machine (where the Photino window can't open) and
// gives a text screen. Commands: click NAME | mouse NAME | type NAME TEXT | pick NAME N | key NAME KEY | close | show | quit
using System;

namespace DorraTix.Example;

static class Program
{
    static void Main()
    {
        Screen.Start();
        Console.Write(Screen.Show());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                if (!Screen.Command(line))
                    break;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
