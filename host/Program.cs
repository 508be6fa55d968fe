// The start: plays the Unity player's part. Registers the scenes, loads メニュー and runs typed commands from standard input.
using System;
using System.Text;
using UnityEngine.StandIn;

namespace Host
{
    public static class Program
    {
        public static void Register()
        {
            Engine.RegisterScene("メニュー", Scenes.メニュー.Build);
            Engine.RegisterScene("チュートリアル", Scenes.チュートリアル.Build);
            Engine.RegisterScene("メインゲーム", Scenes.メインゲーム.Build);
        }

        public static void Main()
        {
            Console.InputEncoding = Encoding.UTF8;
            Console.OutputEncoding = Encoding.UTF8;
            Register();
            Engine.LoadScene("メニュー");
            Engine.Frame();
            string line;
            while (!Engine.QuitRequested && (line = Console.ReadLine()) != null && line.Trim() != "quit")
                Console.Write(Commands.Run(line));
        }
    }
}
