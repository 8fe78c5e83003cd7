/*
 * Calls the mod's non-public load and game-start hooks by reflection, then prints whether a
 * council decision is enforced for clans built from the arguments.
 */
#:project ../src/BKRepublicPatch.csproj
#:property PublishAot=false
using System.Reflection;
using BannerKings.Managers.Kingdoms.Council;
using BKRepublicPatch;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;

var module = new SubModule();
void Call(string hook, params object[] arguments) =>
    typeof(SubModule).GetMethod(hook, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(module, arguments);
Call("OnSubModuleLoad");
Call("OnGameStart", new Game(new Campaign()), null!);
var kingdom = new Kingdom();
// A third argument makes the player clan mercenary.
Clan.PlayerClan = new Clan(kingdom, args.Length > 2);
// At least two arguments are needed; equal ones put the proposer in the player's kingdom.
var proposer = new Clan(args[0] == args[1] ? kingdom : new Kingdom(), false);
Console.WriteLine($"IsEnforced: {new BKCouncilPositionDecision(proposer, null!, null!, null!).IsEnforced}");
