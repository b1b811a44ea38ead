/*
 * Keeps one websocket connection to a menu hub alive in the background and reports its state to a
 * local socket manager. RunMenuTreeListener reads a token from config and, if it is present,
 * starts a background task. That task rebuilds the shared Initializer.MenuTreeConnection (V2 or
 * V1, chosen by a config flag), attaches Connected and Disconnected handlers and opens it. It
 * loops until the connection reports connected, waiting 10 seconds after each exception. On each
 * change, the handler sends "menutree_connection_changed" to loopback, and on connect it first
 * feeds a "notify_order" message to the receiver.
 */
using ZENMETOR.Util;
using MenuTreeClientWs;
using Newtonsoft.Json;
using DorteRel.Common;
using DorteRel.Pipe.WebApps;
using RenneRix.Helpers;
using RenneRix.Models;
using RegistrationHelpers;
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace DorteRel.Pipe.WebApps
{
    public class MenuTreeWsManager
    {
        private const bool MENU_TREE_DEBUG_LINK = false;

        /// <summary>
        /// Set true inside the background task and reset when its loop ends; a call that sees it
        /// true returns without starting another loop.
        /// </summary>
        private bool isRunning = false; // To ensure only one instance runs

        private static MenuTreeWsManager instance;
        /// <summary>
        /// Creates the manager on first access; later reads return that same object.
        /// </summary>
        public static MenuTreeWsManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MenuTreeWsManager();
                }
                return instance;
            }
        }

        #region Listening to Menu Tree Orders
        /// <summary>
        /// Listens for menu tree notifications (upon restaurant load) in a loop to ensure reconnection.
        /// </summary>
        public void RunMenuTreeListener()
        {
            if (isRunning)
            {
                // Menu Tree Connection thread is already running
                return;
            }

            // A blank token ends the call before any task starts; inside the loop the token is
            // read again on every attempt.
            string token = clsConfig.codevals("SR107", 10);
            if (string.IsNullOrWhiteSpace(token))
            {
                return;
            }
            _ = Task.Run(async () =>
            {
                isRunning = true;
                do
                {
                    try
                    {
                        token = clsConfig.codevals("SR107", 10);
                        string hubUrl = NorsaBex.Helper.REST_Helper.GetMenuTreeHubEndpoint();
                        // Only the exact value "1" selects the V2 connection; any other value,
                        // including empty, uses the original one.
                        bool useMenuTreeV2 = clsConfig.codevals("SR107", 13) == "1";

                        var osVersionInfo = Environment.OSVersion;
                        var version = osVersionInfo.Version;

                        // if on windows 7, then replace wss with ws.
                        if (osVersionInfo.Platform == PlatformID.Win32NT && version.Major == 6 && version.Minor == 1)
                        {
                            hubUrl = hubUrl.Replace("wss", "ws");
                        }

                        // Disposes the connection from any earlier attempt before replacing it.
                        Initializer.MenuTreeConnection?.Dispose();
                        if (useMenuTreeV2)
                        {
                            Initializer.MenuTreeConnection = new MenuTreeConnectionV2(hubUrl, token, new Common.MenuTreeReceiver());
                        }
                        else
                        {
                            Initializer.MenuTreeConnection = new MenuTreeConnection(hubUrl, token, new Common.MenuTreeReceiver());
                        }

                        Initializer.MenuTreeConnection.Connected += () => MenuTreeConnection_ConnectionChanged(true);
                        Initializer.MenuTreeConnection.Disconnected += () => MenuTreeConnection_ConnectionChanged(false);

                        // If Open returns without an exception but the connection is not
                        // connected, the loop retries at once with no delay.
                        await Initializer.MenuTreeConnection!.Open();
                    }
                    catch (Exception ex)
                    {
                        MenuTreeConnection_ConnectionChanged(false);
                        clsUtil.writeerrlog("Error Connecting to MenuTree WebSocket " + Environment.NewLine + ex.ToString(), true);
                        // The pause happens only after an exception.
                        await Task.Delay(10_000);
                    }
                } while (Initializer.MenuTreeConnection?.IsConnected != true);

                // Once connected the loop stops, so later disconnects are only reported through
                // the handler and do not restart it here.
                isRunning = false;
            });
        }

        /// <summary>
        /// Any exception from the receiver or the local request is swallowed by the catch below,
        /// since nothing awaits this async void method.
        /// </summary>
        private async void MenuTreeConnection_ConnectionChanged(bool isConnected)
        {
            try
            {
                if (isConnected)
                {
                    // On connect, a locally built "notify_order" message goes to the receiver as
                    // if the hub had sent it.
                    Initializer.MenuTreeConnection!.SignalReceiver!.OnMessageReceived(new MenuTreeMessage { action = "notify_order" });
                }
                // Passes isConnected as the request's only argument, addressed to the loopback IP.
                await Initializer.CommonucationCenter.GetSocketManagerForPOPsRestaurant().SendAndWaitForResponse(IPAddress.Loopback, new RenneRix.Models.Request("menutree_connection_changed", new object[] { isConnected }, "POPs"), null, null);
            }
            catch
            {
                // do nothing.
            }
        }
        #endregion
    }
}
