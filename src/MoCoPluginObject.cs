using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Echelon.LNS.Plugin;
using System.Runtime.InteropServices;


namespace Sydera.MoCoPluginV2
{
   // <summary>
   // The plug-in object class is implemented as a COM object that LNSB can
   // load into-process to handle plug-in command requests. A plug-in can
   // handle multiple commands, each handled by its own plug-in object class.
   // Each plug-in object class can have an associated .Net form, which will
   // be displayed when the plug-in commands these plug-in objects handle are
   // triggered within the LNSB user interface. If no form is associated with
   // a plug-in object class, then that class can not provide user interface
   // functionality.
   //
   // A plug-in object class is implemented by extending from the .Net
   // PluginObjectBase class that handles the COM interfaces required for
   // LNSB to load the class into-process, and to trigger methods like
   // form activation within the class to make the plug-in operate within
   // the user interface environment.
   //
   // At a minimum, a plug-in object class should implement a constructor that
   // calls the base class constructor, tailored to accept the 
   // <code>command ID</code>, <code>describe user</code> and <code>describe title</code> 
   // parameters required by LNSB command registration; and provide an 
   // assignment of a form class instance to the <code>PluginForm</code> 
   // property of this base class.  The Form class implements 
   // plug-in object specific user interface behaviors (if any).
   // </summary>
   [Guid("9D496F32-785F-446A-96D1-ED892501E41E")]
   [ProgId("Sydera.MoCoPluginV2.Plugin")]
   [ComVisible(true)]
   [ClassInterface(ClassInterfaceType.None)]
   public class MoCoPluginObject : PluginObjectBase
   {
      /// <summary>
      /// Cast from an integer, not a named member. The same value is registered in _PluginCommands
      /// and written to each component app's CommandId, so these must stay equal.
      /// </summary>
      public const EnumCommandIds CommandIdDescribe = (EnumCommandIds)10001;
      private readonly string[] _devNames;
      private readonly string[] _xifIds;
      private DisplayForm _dlg;


      // <summary>
      // Constructor. This constructor will create an instance of this .Net
      // class object. The class attributes specify how this class is exposed
      // to the associated COM proxy.
      // </summary>
      public MoCoPluginObject() :
         base()
      {
         // Order must match the ranges chosen per XifDevice below: index 0 is AC, 1 is DC, 2 is
         // DCE. RefreshWait also reads names by the indexes the unregister loop uses, so this
         // array must be at least as long as _xifIds.
         _devNames = new[] { "animeo_LON_Motor Controller 4 AC_V2_0", "animeo_LON_Motor Controller 4 DC_V2_0", "animeo_LON_Motor Controller 4 DCE_V2_0" };
         _xifIds = new[] { "8000523D0B060430", "8000523D0B060431", "8000523D0B060432" };

         base.PluginForm = new MoCoPluginForm { Visible = false };
      }


      // <summary>
      // Destructor.
      // </summary>
      ~MoCoPluginObject()
      {
      }


      // <summary>
      // // You must implement this property/method. This property returns static information
      // about the Plug-in that is specific to this Plugin Class as implemented.
      // </summary>
      public static PluginInfo PluginInfo => _PluginInfo;


      // <summary>
      // You must implement this property or method. It returns an array
      // of PluginCommands.  A plug-in command is composed of a text menu
      // label, display help text, and a plug-in commmand id (an enumerated
      // value that you assign to this plug-in command).  This set of menu
      // name, menu help text and ID value is what LNS registers to your
      // plug-in for a specific command in the LNS user interface, and
      // the command ID value is the link back to the plug-in function
      // you will be implementing.
      // </summary>
      public override PluginCommand[] PluginCommands => _PluginCommands;


      /// <summary>
      /// Runs on its own thread. ShowDialog blocks that thread in the dialog's message loop until
      /// the dialog is closed.
      /// </summary>
      public void DisplayWait()
      {
         _dlg = new DisplayForm();
         _dlg.ShowDialog();
      }


      public delegate void DelRefreshWait(int val, int pos, string text,int maximum,int start);
      public void RefreshWait(int val, int pos, string text,int maximum,int start)
      {
         // Calls come from the LNS thread, so UI updates are marshalled to the dialog's thread.
         // Callers sleep first so that _dlg has been assigned.
         if (_dlg.InvokeRequired)
         {
            _dlg.Invoke(new DelRefreshWait(RefreshWait), val, pos, text, maximum, start);
         }
         else
         {
            _dlg.Text = text;
            // Example for MoCoDc: start 1 and loop i = 1 give val 0, so the label shows
            // _devNames[1].
            _dlg.LabXifText.Text = _devNames[val + start];
            // Maximum is set before Value so that pos never exceeds it. Example for MoCoAll: pos
            // runs 1..3 with maximum 3.
            _dlg.ProgBarXif.Maximum = maximum;
            _dlg.ProgBarXif.Value = pos;


            _dlg.Update();
         }
      }


      public delegate void DelWaitClose();
      public void WaitClose()
      {
         // Closes only when called from a thread other than the dialog's own.
         if (_dlg.InvokeRequired)
         {
            _dlg.Invoke(new DelWaitClose(() => { _dlg.Close(); }));
         }
      }


      // <summary>
      // Called from LNS to request registration of each plug-in
      // command. This method is required unless you don't make
      // your plug-in register commands with LNS.
      //
      // Input:  a plug-in command structure (name, help, id, scope,
      //         etc.) to register with LNS.
      // Output: an LcaComponentApps collection instance which represents
      //         where the plug-in command should be registered.
      // </summary>
      protected override LcaComponentApps PreRegisterPluginCommand(PluginCommand command)
      {
         if ((command.Scope == ComponentAppScope.System) && (command.CommandId == EnumCommandIds.RegXif))
         {
            var lcaSystem = ((LcaClass)DecodeObjectName(EnumClassIds.SystemRoot, "")).System;
            var templateLib = (ILcaDeviceTemplates)((ILcaTemplateLibrary)lcaSystem.TemplateLibrary).DeviceTemplates;

            var dlg = new MoCoSelectXif { TopLevel = true, TopMost = true };
            dlg.ShowDialog();
            
            int start = 0;
            int end = 0;
            int maximum = 0;
            // On cancel nothing is registered and null is returned.
            if (dlg.DialogResult == DialogResult.OK)
            {
               // Ranges are half-open [start, end), and maximum equals end - start.
               switch (dlg.RetXifDevice)
               {
                  case XifDevice.MoCoAc:
                     start = 0;
                     end = 1;
                     maximum = 1;
                     break;

                  case XifDevice.MoCoDc:
                     start = 1;
                     end = 2;
                     maximum = 1;
                     break;

                  case XifDevice.MoCoDce:
                     start = 2;
                     end = 3;
                     maximum = 1;
                     break;

                  case XifDevice.MoCoAll:
                     start = 0;
                     end = 3;
                     maximum = 3;
                     break;
               }
               new Thread(DisplayWait).Start();
               Thread.Sleep(200);
               for (int i = start; i < end; i++)
               {

                  RefreshWait(i - start, i - start + 1, "Registering device template", maximum, start);

                  try
                  {
                     try
                     {
                        // Any existing template of the same name is removed before Add. A failure,
                        // such as the template not being present, is ignored.
                        templateLib.Remove(_devNames[i]);
                     }
                     catch (Exception)
                     {
                        // ignored
                     }
                     ILcaDeviceTemplate deviceTemplate = templateLib.Add(_devNames[i], 1);
                     // The file is read from a fixed subfolder of the import directory and named
                     // after the template.
                     string xifPath = lcaSystem.ImportDirectory + @"\SOMFY\" + _devNames[i] + ".xif";
                     deviceTemplate.Import(xifPath);

                  }
                  catch (Exception exception)
                  {
                     // A failure for one template is reported and the loop continues with the
                     // next.
                     MessageBox.Show(exception.Message);
                  }
               }
               WaitClose();
            }
            return null;
         }
         if ((command.Scope == ComponentAppScope.DeviceTemplate) && (command.CommandId == CommandIdDescribe))
         {


            try
            {
               // These collections are indexed from 1, hence i + 1, k + 1 and Remove(1). Any error
               // aborts the whole pass silently.
               var templateLib = (ILcaDeviceTemplates) ((ILcaTemplateLibrary) ((LcaClass) DecodeObjectName(EnumClassIds.SystemRoot, "")).System.TemplateLibrary).DeviceTemplates;
               for (int i = 0; i < templateLib.Count; i++)
               {
                  var deviceTemplate = ((ILcaDeviceTemplate) templateLib[i + 1]);
                  for (int j = 0; j < _devNames.Length; j++)
                  {
                     if (deviceTemplate.Name == _devNames[j])
                     {
                        var lonObjects = ((ILcaInterface)deviceTemplate.Interface).LonMarkObjects;
                        for (int k = 0; k < lonObjects.Count; k++)
                        {
                           var compApps = (ILcaComponentApps)((ILcaLonMarkObject)lonObjects[k + 1]).ComponentApps;
                           // Reading index 1 below as the entry just added holds only if the
                           // object had at most one component app before.
                           if (compApps.Count > 0)
                           {
                              compApps.Remove(1);
                           }
                           compApps.Add("Sydera Configure MoCo V2", "Sydera.MoCoPluginV2.Plugin", 28);
                           var ca = (ILcaComponentApp) (compApps[1]);
                           ca.CommandId = (int)command.CommandId;
                           ca.Description = command.Description;
                           ca.Name = command.Name;
                           ca.VersionNumber = Application.ProductVersion;
                        }
                        // Stops comparing names once this template has matched.
                        break;
                     }
                  }
               }
            }
            catch (Exception)
            {
               // ignored
            }
            return null;
         }
         return base.PreRegisterPluginCommand(command);
      }


      protected override LcaComponentApps PreUnregisterPluginCommand(PluginCommand command)
      {
         if ((command.Scope == ComponentAppScope.System) && (command.CommandId == EnumCommandIds.UnregXif))
         {
            var templateLib = (ILcaDeviceTemplates)((ILcaTemplateLibrary)((LcaClass)DecodeObjectName(EnumClassIds.SystemRoot, "")).System.TemplateLibrary).DeviceTemplates;
            new Thread(DisplayWait).Start();
            Thread.Sleep(200);
            // Every known program ID is tried. A template that is absent throws and is skipped.
            for (int i = 0; i < _xifIds.Length; i++)
            {
               RefreshWait(i, i + 1, "Unregistering device template",3,0);
               try
               {
                  var deviceTemplate = ((ILcaDeviceTemplate)templateLib.ItemByProgramId(_xifIds[i]));
                  templateLib.Remove(deviceTemplate.Name);
               }
               catch (Exception)
               {
                  // ignored
               }
            }
            WaitClose();
            return null;
         }

         return base.PreUnregisterPluginCommand(command);
      }


      private static readonly PluginInfo _PluginInfo = new PluginInfo(
         "SyderaMoCoPlugin V2",
         "MoCo Plugin AC / DC / DCE V2",
         "3.22",
         "Sydera GmbH",
         "MoCo Device Plug-in V2",
         ComponentAppScope.System,
         Application.ProductVersion,
         Feature.All,
         Feature.All,
         Feature.All);


      /// <summary>
      /// The describe command is tied to the first program ID in _xifIds.
      /// </summary>
      private static readonly PluginCommand[] _PluginCommands = new PluginCommand[]
      {
         new PluginCommand("Register Xif", "Register template device", EnumCommandIds.RegXif, EnumClassIds.System, false, ComponentAppScope.System),
         new PluginCommand("Unregister Xif", "Unregister template device", EnumCommandIds.UnregXif, EnumClassIds.System, false, ComponentAppScope.System),
         new PluginCommand("Sydera Configure MoCo V2", "Configure the selected LonMark Object(s).", CommandIdDescribe, EnumClassIds.LonMarkObject, false, ComponentAppScope.DeviceTemplate, "8000523D0B060430", "LON_Module_4AC")
      };
   }
}
