// Stand-in for Unity and the game: what the plugin calls, with input that callers set.
using UnityEngine;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public float sqrMagnitude => x * x + y * y + z * z;
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        /// <summary>
        /// Does not clamp t, unlike Unity's Vector3.Lerp, which clamps it to 0..1.
        /// </summary>
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b + a * -1) * t;
    }
}

public static class Clock
{
    public static float Time;
}

namespace Player
{
    public record PlayerLocomotion(Vector3 Input, Vector3 Push)
    {
        public Vector3 GetInputMoveVector(bool trueInput) => Input;
        public Vector3 GetExternalPushForce() => Push;
    }

    public record PlayerData(float throttleSmoothAcc, float throttleSmoothStop);

    public record PlayerAgent(PlayerLocomotion Locomotion, PlayerData PlayerData);

    public class PLOC_Base
    {
        public static Vector3 m_horVelInputCurrent;
        public PlayerAgent m_owner = null!;

        public Vector3 GetHorizontalVelocityFromInput(float moveSpeed) => m_owner.Locomotion.GetInputMoveVector(false) * moveSpeed;
    }

    public class PLOC_Stand : PLOC_Base
    {
        public float m_quickStrafeTimer;
        public void Enter() { }
    }
}
