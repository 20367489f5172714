/*
 * A timer that counts its remaining time down each tick and fires its stop event once the time is
 * used up.
 */
using UnityEngine;

public class CountDown : Timer
{
    public CountDown(float initialTime) : base(initialTime){}

    public override void Tick(float deltaTime)
    {
        if (!IsRunning) return;

        // Stop happens on the tick after time reaches zero or below: with 1 s and 0.4 s ticks,
        // time goes 0.6, 0.2, -0.2, and the fourth tick stops.
        if (Time > 0)
        {
            Time -= deltaTime;
        }
        else
        {
            Stop();
        }
    }
}
