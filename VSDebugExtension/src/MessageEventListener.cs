/*
 * Registers three static managed callbacks with the native OsgVs.dll: receiver thread start,
 * receiver thread finish and new message. The constructor builds the delegates, stores them in
 * static fields and hands them to the native setters using the cdecl calling convention. Each
 * callback does nothing but return true to its caller. If a setter throws, for example because the
 * library cannot be loaded, the exception goes to Main.reportInternalException and the object is
 * left with only the callbacks set before the failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VSDebugExtension
{
    class MessageEventListener
    {
        /// <summary>
        /// All three delegate types take no arguments and return bool, and that is the form the
        /// native setters receive as function pointers.
        /// </summary>
        private delegate bool onReceiverThreadStartDelegate();

        private delegate bool onReceiverThreadFinishDelegate();

        private delegate bool onNewMsgDelegate();

        [DllImport("OsgVs.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetCallBackonReceiverThreadStart(onReceiverThreadStartDelegate dele);

        [DllImport("OsgVs.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetCallBackonReceiverThreadFinish(onReceiverThreadFinishDelegate dele);

        [DllImport("OsgVs.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetCallBackonNewMsg(onNewMsgDelegate dele);

        /// <summary>
        /// The fields are static, so every new instance replaces them and registers the new
        /// delegates again.
        /// </summary>
        private static onReceiverThreadStartDelegate theOnReceiverThreadStartDelegate;
        private static onReceiverThreadFinishDelegate theOnReceiverThreadFinishDelegate;
        private static onNewMsgDelegate theOnNewMsgDelegate;

        public MessageEventListener()
        {
            try
            {
                // In order to prevent the garbage collection of delegates, 
                // define them as the class member.
                theOnReceiverThreadStartDelegate = new onReceiverThreadStartDelegate(onReceiverThreadStart);
                theOnReceiverThreadFinishDelegate = new onReceiverThreadFinishDelegate(onReceiverThreadFinish);
                theOnNewMsgDelegate = new onNewMsgDelegate(onNewMsg);

                // The registrations run in this order, so a failure in one leaves the ones after
                // it unregistered.
                SetCallBackonReceiverThreadStart(theOnReceiverThreadStartDelegate);
                SetCallBackonReceiverThreadFinish(theOnReceiverThreadFinishDelegate);
                SetCallBackonNewMsg(theOnNewMsgDelegate);
            }
            catch (Exception e)
            {
                Main.reportInternalException(e ,"Exception in setting callbacks for MessageEventListener") ;
                return;
            }
        }

        /// <summary>
        /// The true result goes back to the native caller.
        /// </summary>
        private static bool onReceiverThreadStart()
        {
            return true;
        }

        private static bool onReceiverThreadFinish()
        {
            return true;
        }
        private static bool onNewMsg()
        {
            return true;
        }
    }
}
