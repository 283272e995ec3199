// Example: plays the engine's part. Arguments: offset, period, sprite names.
using melralio.Game.SpriteChanger;
using UnityEngine;

var renderer = new SpriteRenderer();
var changer = new SpriteRendererChanger();
// Fields are filled by reflection before OnEnable and Start, as the engine would set serialized
// fields first.
changer.SetField("_spriteRenderer", renderer);
changer.SetField("_offsetTime", float.Parse(args[0]));
changer.SetField("_timePeriod", float.Parse(args[1]));
changer.SetField("_sprites", args.Skip(2).Select(name => new Sprite { name = name }).ToList());
changer.SendMessage("OnEnable");
changer.SendMessage("Start");
Sprite shown = null;
for (; Time.time < 6; Time.time += 1f / 60)
{
    changer.SendMessage("Update");
    // Prints only when Update swapped the sprite, so each line marks a change at that frame's
    // time.
    if (renderer.sprite != shown)
    {
        shown = renderer.sprite;
        Console.WriteLine($"{Time.time:F2} {shown.name}");
    }
}
