/*
 * Logs a player's events, which print only between LogEnable(true) and LogEnable(false), in plain,
 * warning, error and green forms.
 */
#:project ../src/LogFramework/LogFramework.csproj
using LogFramework;

var player = new Player();
LogController.Log(player, "not shown: logging is off");
LogController.LogEnable(true);
LogController.Log(player, "spawned");
LogController.LogWorning(player, "low health");
LogController.LogError(player, "fell out of the map");
LogController.Log(player, "respawned at ", ColorType.Green);
LogController.LogEnable(false);
LogController.Log(player, "not shown either");

class Player { }
