// Plain stand-in for the game's and BannerKings' assemblies, which can't be had here.
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected virtual void OnSubModuleLoad() { }
        protected virtual void OnGameStart(Game game, IGameStarter gameStarter) { }
    }
}
namespace TaleWorlds.Core
{
    public record Game(GameType GameType);
    public class GameType { }
    public interface IGameStarter { }
}
namespace TaleWorlds.Library
{
    public record InformationMessage(string Information);
    public static class InformationManager
    {
        /// <summary>
        /// Writes the text to the console, which the tests read back; Bannerlord's
        /// InformationManager shows it in the game's message log instead.
        /// </summary>
        public static void DisplayMessage(InformationMessage message) => System.Console.WriteLine(message.Information);
    }
}
namespace TaleWorlds.CampaignSystem
{
    public class Campaign : GameType { }
    public class Kingdom { }
    public class Hero { }
    public record Clan(Kingdom Kingdom, bool IsUnderMercenaryService)
    {
        public static Clan PlayerClan { get; set; }
    }
}
namespace TaleWorlds.CampaignSystem.Settlements { }
namespace BannerKings.Managers.Court
{
    public class CouncilData { }
    public class CouncilMember { }
}
namespace BannerKings.Managers.Kingdoms.Council
{
    public class BKCouncilPositionDecision
    {
        public BKCouncilPositionDecision(Clan proposerClan, Court.CouncilData councilData, Court.CouncilMember councilMember, Hero hero) { }
        public bool IsEnforced { get; set; }
    }
}
