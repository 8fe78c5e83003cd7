/*
 * Subclasses the mod to call its protected hooks directly, checking that the load message appears
 * exactly once across all hooks, and that enforcement holds only for a proposer in the player's
 * kingdom while the player clan is not mercenary.
 */
#:package xunit.v3@3.2.2
#:project ../src/BKRepublicPatch.csproj
#:property PublishAot=false
using BannerKings.Managers.Kingdoms.Council;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using Xunit;

public class LoadingAndEnforcement : BKRepublicPatch.SubModule
{
    static bool Enforced(Clan? proposer) => new BKCouncilPositionDecision(proposer!, null!, null!, null!).IsEnforced;

    [Fact]
    public void PatchesOnceOnTheFirstCampaignThenDecidesEnforcement()
    {
        var kingdom = new Kingdom();
        Clan.PlayerClan = new Clan(kingdom, false);
        var shown = new StringWriter();
        Console.SetOut(shown);
        OnSubModuleLoad();
        // A non-campaign game type does not yet make the decision enforced.
        OnGameStart(new Game(new GameType()), null!);
        Assert.False(Enforced(new Clan(kingdom, false)));
        OnGameStart(new Game(new Campaign()), null!);
        // Starting a second campaign must not print the message again.
        OnGameStart(new Game(new Campaign()), null!);
        Assert.Equal("BKRepublicPatch loaded successfully!" + Environment.NewLine, shown.ToString());
        Assert.True(Enforced(new Clan(kingdom, false)));
        Assert.False(Enforced(new Clan(new Kingdom(), false)));
        // A null proposer yields false rather than throwing.
        Assert.False(Enforced(null));
        Clan.PlayerClan = new Clan(kingdom, true);
        Assert.False(Enforced(new Clan(kingdom, false)));
    }
}
