/*
 * Runs one fall: tags the ground, gives a RemoveParachot the parachute, sends Start, then sends
 * Update at falling heights.
 */
using UnityEngine;

System.Console.WriteLine($"Parachute removed: {Scene.Fall("scene", new GameObject()).parachot.destroyed}");

public static class Scene
{
    // Plays Unity's part for one fall.
    public static RemoveParachot Fall(string groundTag, GameObject parachute)
    {
        Physics.ground.tag = groundTag;
        var script = new RemoveParachot { parachot = parachute };
        script.SendMessage("Start");
        // Up to five Updates, at 1, 0.75, 0.5, 0.25 and 0; stops once destroyed.
        for (float y = 1; y >= 0 && !script.destroyed; y -= 0.25f)
        {
            script.transform.position.y = y;
            script.SendMessage("Update");
        }
        return script;
    }
}
