/*
 * Two Harmony prefixes share one static field: entering the stand state records its instance, and
 * while its quick-strafe timer is unexpired, horizontal input velocity is computed here instead.
 */
using HarmonyLib;
using Player;
using UnityEngine;

namespace EvadeFix
{
    internal class EvadePatches
    {
        private static PLOC_Stand? standInstance = null;

        [HarmonyPatch(typeof(PLOC_Stand), nameof(PLOC_Stand.Enter))]
        [HarmonyPrefix]
        public static void GetPlocReference(PLOC_Stand __instance)
        {
            standInstance = __instance;
        }

        [HarmonyPatch(typeof(PLOC_Base), nameof(PLOC_Base.GetHorizontalVelocityFromInput))]
        [HarmonyPrefix]
        public static bool OverrideVelocity(PLOC_Base __instance, ref Vector3 __result, float moveSpeed)
        {
            // Returning true runs the original method: no stand entered yet, or timer already
            // behind the clock.
            if (standInstance == null || standInstance.m_quickStrafeTimer < Clock.Time)
            {
                return true;
            }
            var trueInputVel = __instance.m_owner.Locomotion.GetInputMoveVector(true);
            Vector3 targetVel = trueInputVel * moveSpeed + __instance.m_owner.Locomotion.GetExternalPushForce();
            // Smooths the shared static toward the target with the accelerate factor, or the stop
            // factor when the target is zero.
            PLOC_Base.m_horVelInputCurrent = Vector3.Lerp(PLOC_Base.m_horVelInputCurrent, targetVel, targetVel.sqrMagnitude > 0f ? __instance.m_owner.PlayerData.throttleSmoothAcc : __instance.m_owner.PlayerData.throttleSmoothStop);
            PLOC_Base.m_horVelInputCurrent = new Vector3(PLOC_Base.m_horVelInputCurrent.x, 0f, PLOC_Base.m_horVelInputCurrent.z);

            __result = PLOC_Base.m_horVelInputCurrent;
            return false;
        }
    }
}
