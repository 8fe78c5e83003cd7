/*
 * Creates a Harmony instance on module load, then applies this assembly's patches at the first
 * campaign start and shows a message.
 */
using HarmonyLib;
using TaleWorlds.MountAndBlade;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Library;
using TaleWorlds.Core;

namespace BKRepublicPatch
{
    public class SubModule : MBSubModuleBase
    {
        private static Harmony _harmony;
        /// <summary>
        /// Static, so later campaign starts in the same session skip PatchAll instead of patching
        /// twice.
        /// </summary>
        private static bool _patched = false;

        protected override void OnSubModuleLoad()
        {
            _harmony = new Harmony("com.yourname.bkrepublicpatch");
        }

        protected override void OnGameStart(Game game, IGameStarter gameStarter)
        {
            if (!_patched && game.GameType is Campaign)
            {
                _harmony.PatchAll();
                _patched = true;
                InformationManager.DisplayMessage(new InformationMessage("BKRepublicPatch loaded successfully!"));
            }
        }
    }
}
