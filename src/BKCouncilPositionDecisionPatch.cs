/*
 * Harmony postfix that runs after the four-argument council position decision constructor and sets
 * the new decision's IsEnforced flag from the player clan's standing.
 */
using HarmonyLib;
using BannerKings.Managers.Kingdoms.Council;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.Settlements;

namespace BKRepublicPatch
{
    [HarmonyPatch(typeof(BKCouncilPositionDecision))]
    public class BKCouncilPositionDecisionPatch
    {
        [HarmonyPatch(MethodType.Constructor, new System.Type[] {typeof(Clan), typeof(BannerKings.Managers.Court.CouncilData), typeof(BannerKings.Managers.Court.CouncilMember), typeof(Hero) } )]
        private static void Postfix(BKCouncilPositionDecision __instance, Clan proposerClan)
        {
            // True only when both clans exist, share a kingdom, and the player clan is not in
            // mercenary service; otherwise false.
            __instance.IsEnforced =
                Clan.PlayerClan != null &&
                proposerClan != null &&
                Clan.PlayerClan.Kingdom == proposerClan.Kingdom &&
                !Clan.PlayerClan.IsUnderMercenaryService;
        }
    }
}
