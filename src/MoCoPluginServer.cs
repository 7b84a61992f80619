using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Echelon.LNS.Plugin;
using Message = System.Windows.Forms.Message;


namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// ComVisible(false) keeps this server class out of COM; the plug-in object types are handed to
    /// the base class instead.
    /// </summary>
    [ComVisible(false)]
   // <summary>
   // Plug-in servers are used to load test command code or plug-ins
   // when you won't be registering the test commands with LNS. This
   // is because when plug-in commands are registered with LNS, the
   // command execution path is LNS invoking command execution into
   // the process indicated from the registration information from
   // the plug-in object to be instatiated for you. Without registration
   // there is no registration information to help LNS find that it
   // should use this executable to wrap your plug-in object to
   // allow for plug-in command execution.
   //
   // Plug-in servers can also be used to allow you to test for late-bound
   // .Net classes from another .Net framework version. You can have
   // several servers, each for different .Net framework versions, so the
   // plug-in objects in each type of framework get loaded into different
   // processes.
   // </summary>
   internal class MoCoPluginServer : PluginServerBase
   {
      // <summary>
      // note: System.STAThreadAttribute is required due to the WinForm
      // based UI in this template application. If you are using a pure
      // Console based UI, or a command line batch program, it is
      // unnecessary.
      //
      // This Main method constructs an instance of this plug-in server
      // class and immediately starts it within the plug-in object registration
      // and command execution model. 
      // </summary>
      [STAThread]
      public static void Main(string[] args)
      { 
         // The server only knows the types in this array, so any further plug-in class has to be
         // added here to be served.
         Type[] pluginTypes = new Type[] { typeof(MoCoPluginObject) };
         // The exit handler is attached before the server starts, so an exit that happens while
         // the server runs still shows the closing message.
         Application.ApplicationExit += new EventHandler(OnApplicationExit);
         new MoCoPluginServer().StartPluginServer(args, pluginTypes);

      }

      private static void OnApplicationExit(object sender, EventArgs e)
      {

          // A new ClosingMessage is created on every exit, and no reference to it is kept.
          new ClosingMessage().Show();
      }
   }
}
