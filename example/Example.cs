/*
 * Builds a Serilog logger on the IikoSink and writes one message at each of four levels.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
log.Debug("Checking the menu");
log.Error(new InvalidOperationException("printer offline"), "Receipt not printed");
log.Fatal("Plugin stopping");
