// Stand-in for Echelon's LNS plug-in framework (Echelon.LNS.Plugin) and for the host that loads a plug-in
// (LonMaker with LNS). This is NOT Echelon's code: a plain replacement, written from the plug-in's calls, that
// registers and unregisters the plug-in's commands with the stand-in network and runs a command on an object.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Echelon.LNS.Plugin
{
    public enum EnumCommandIds
    {
        CMD_REGISTER = 1,
        CMD_REGISTER_auto = 2,
        RegXif = 3,
        UnregXif = 4,
        CMD_MO_DEVICE_DESCR = 10001
    }

    public enum EnumClassIds
    {
        CLASS_NONE = 0,
        SystemRoot = 1,
        System = 2,
        CLASS_DEVICE = 3,
        LonMarkObject = 4,
        CLASS_CONTROLLER = LonMarkObject
    }

    public enum ComponentAppScope
    {
        System,
        DeviceTemplate
    }

    public enum Feature
    {
        All
    }

    /// <summary>What a plug-in states about itself.</summary>
    public class PluginInfo
    {
        public PluginInfo(string name, string description, string version, string manufacturer, string title,
            ComponentAppScope scope, string productVersion, Feature features, Feature requiredFeatures, Feature optionalFeatures)
        {
            Name = name;
            Version = version;
            Manufacturer = manufacturer;
        }

        public string Name { get; }
        public string Version { get; }
        public string Manufacturer { get; }
    }

    /// <summary>A command the plug-in offers: menu name, help text, id, the class of object and the scope it is registered for.</summary>
    public class PluginCommand
    {
        public PluginCommand(string name, string description, EnumCommandIds commandId, EnumClassIds classId, bool hidden, ComponentAppScope scope)
        {
            Name = name;
            Description = description;
            CommandId = commandId;
            Scope = scope;
        }

        public PluginCommand(string name, string description, EnumCommandIds commandId, EnumClassIds classId, bool hidden, ComponentAppScope scope, string programId, string templateName)
            : this(name, description, commandId, classId, hidden, scope)
        {
        }

        public string Name { get; }
        public string Description { get; }
        public EnumCommandIds CommandId { get; }
        public ComponentAppScope Scope { get; }
    }

    /// <summary>One request of the host: run a command on an object.</summary>
    public class PluginAction
    {
        public EnumCommandIds CommandId { get; set; }
        public EnumClassIds ComponentClassId { get; set; }
        public object LcaObject { get; set; }
    }

    public abstract class PluginObjectBase
    {
        private PluginFormBase _form;

        public PluginFormBase PluginForm
        {
            get => _form;
            set
            {
                _form = value;
                _form.Plugin = this;
            }
        }

        public abstract PluginCommand[] PluginCommands { get; }

        /// <summary>The actions of the current request.</summary>
        public List<PluginAction> Actions { get; } = new List<PluginAction>();

        /// <summary>The open network the host hands to the plug-in.</summary>
        public LcaClass Network { get; set; }

        public object DecodeObjectName(EnumClassIds classId, string name) => Network;

        /// <summary>Registers a command with the network as a command of the system, in place of one of that name.</summary>
        protected virtual LcaComponentApps PreRegisterPluginCommand(PluginCommand command)
        {
            var apps = ((LcaSystem)Network.System).ComponentApps;
            apps.Apps.RemoveAll(a => a.Name == command.Name);
            var app = (ILcaComponentApp)apps.Add(command.Name, GetType().GetCustomAttribute<ProgIdAttribute>()?.Value, 0);
            app.CommandId = (int)command.CommandId;
            app.Description = command.Description;
            app.VersionNumber = Application.ProductVersion;
            return apps;
        }

        /// <summary>Removes a command that was registered with the network as a command of the system.</summary>
        protected virtual LcaComponentApps PreUnregisterPluginCommand(PluginCommand command)
        {
            var apps = ((LcaSystem)Network.System).ComponentApps;
            apps.Apps.RemoveAll(a => a.Name == command.Name);
            return apps;
        }

        /// <summary>Host: registers every command of the plug-in.</summary>
        public void Register()
        {
            foreach (var command in PluginCommands)
                PreRegisterPluginCommand(command);
        }

        /// <summary>Host: unregisters every command of the plug-in.</summary>
        public void Unregister()
        {
            foreach (var command in PluginCommands)
                PreUnregisterPluginCommand(command);
        }

        /// <summary>Host: runs a command on a device ("Device") or LonMark object ("Device/Object") and activates the form.</summary>
        public void Run(EnumCommandIds commandId, string target)
        {
            object lcaObject = ((LcaSystem)Network.System).Find(target);
            Actions.Clear();
            Actions.Add(new PluginAction
            {
                CommandId = commandId,
                ComponentClassId = lcaObject is ILcaAppDevice ? EnumClassIds.CLASS_DEVICE : EnumClassIds.LonMarkObject,
                LcaObject = lcaObject
            });
            PluginForm.ActivatePlugin();
        }
    }

    public class PluginFormBase : Form
    {
        public PluginObjectBase Plugin { get; internal set; }

        protected internal virtual void ActivatePlugin()
        {
        }
    }

    public abstract class PluginServerBase
    {
        /// <summary>The environment variable that names another network file than network.txt beside the executable.</summary>
        public const string NetworkSetting = "LNS_STANDIN_NETWORK";

        /// <summary>
        /// Plays the host: opens the network, creates the plug-in objects and, by the command line, registers them
        /// ("register"), unregisters them ("unregister") or runs a command on a device or object ("run ID Device[/Object]").
        /// Saves the network at the end.
        /// </summary>
        public void StartPluginServer(string[] args, Type[] pluginTypes)
        {
            string path = Environment.GetEnvironmentVariable(NetworkSetting)
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "network.txt");
            var network = new LcaClass(new LcaSystem(path));
            try
            {
                foreach (var plugin in pluginTypes.Select(t => (PluginObjectBase)Activator.CreateInstance(t)))
                {
                    plugin.Network = network;
                    switch (args.FirstOrDefault())
                    {
                        case "register":
                            plugin.Register();
                            break;
                        case "unregister":
                            plugin.Unregister();
                            break;
                        case "run" when args.Length == 3:
                            plugin.Run((EnumCommandIds)int.Parse(args[1]), args[2]);
                            if (!plugin.PluginForm.IsDisposed)
                                Application.Run(plugin.PluginForm);
                            break;
                        default:
                            Console.WriteLine("usage: register | unregister | run COMMAND-ID DEVICE[/OBJECT]");
                            break;
                    }
                }
            }
            finally
            {
                ((LcaSystem)network.System).Save();
                Application.Exit();
            }
        }
    }
}
