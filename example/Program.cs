// Does Unity's part: loads the scene, runs the frames and delivers the clicks.
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        var song = new AudioSource { length = 5 };
        var manager = new CanvasManager();
        var play = new CanvasPlay { pB = new ProgressBar() };
        var pause = new CanvasPause { buttonPlay = new Button() };
        // Slots follow State order; only PLAY (1) and PAUSE (2) carry scripts.
        manager.canvas = [new GameObject(), new GameObject(play), new GameObject(pause), new GameObject(), new GameObject()];
        GameObject.scene = [new GameObject(new GameManager { firstAudioSource = song, player = new Transform() }, song), new GameObject(manager), .. manager.canvas];
        // All objects start active, so this only turns off slots 1 to 4.
        manager.SetState(State.MENU);
        for (string line; (line = Console.ReadLine()) != null;)
        {
            // A number n runs 10n frames of 0.1 s each, so 2 plays 2 s; other words pick a State
            // or an OnClick method.
            if (int.TryParse(line, out var seconds))
                for (int i = 0; i < seconds * 10; i++) GameObject.Frame(0.1f);
            else if (Enum.TryParse(line, out State state)) manager.SetState(state);
            else typeof(CanvasPause).GetMethod("OnClick" + line)?.Invoke(pause, null);
            // The bar's three-section format prints a value that rounds to zero from below as 0,
            // not -0.
            Console.WriteLine($"{(State)Array.FindIndex(manager.canvas, c => c.activeSelf)} bar {play.pB.BarValue:0;-0;0} song {song.time:0} s{(song.isPlaying ? "" : " stopped")}");
        }
    }
}
