// Plays the host: loads the plugin as the mod loader does, then runs the stand-in game.
using Player;

new EvadeFix.Loader().Load();
var a = System.Array.ConvertAll(args, float.Parse);
var stand = new PLOC_Stand { m_owner = new(new(new(a[0], 0, a[1]), default), new(0.5f, 0.25f)) };
stand.Enter();
stand.m_quickStrafeTimer = a[3];
for (var frame = 0; Clock.Time <= a[3]; frame++)
{
    Clock.Time = frame * 0.1f;
    System.Console.WriteLine($"{Clock.Time:0.0}s {stand.GetHorizontalVelocityFromInput(a[2])}");
}
