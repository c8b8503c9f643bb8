/*
 * Runs each subscriber of an event asynchronously instead of on the caller's thread.
 * BeginRaiseEvent starts every delegate with BeginInvoke and passes EndAsyncEvent as the
 * completion callback. EndAsyncEvent gets that delegate back and calls EndInvoke, writing any
 * handler exception to the console.
 */
using System;
using System.Runtime.Remoting.Messaging;

namespace Lib
{
    /// <summary>
    /// provides generla methods to manage asynchrounos events
    /// </summary>
    public static class AsyncEventHelper
    {
        /// <summary>
        /// BeginRaiseEvent
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="handler"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void BeginRaiseEvent<T>(this EventHandler<T> handler, object sender, T e) where T: EventArgs
        {
	    if (handler != null)
	    {
                // BeginInvoke accepts only a delegate with a single target, so the multicast
                // handler is split into its individual subscribers first.
                Delegate[] delegates = handler.GetInvocationList();
                foreach (EventHandler<T> eventHandler in delegates)
                {
                    eventHandler.BeginInvoke(sender, e, EndAsyncEvent<T>, eventHandler);
                }
            }
        }

        /// <summary>
        /// EndAsyncEvent
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="result"></param>
        public static void EndAsyncEvent<T>(IAsyncResult result) where T: EventArgs
        {
            // AsyncDelegate is the delegate BeginInvoke was called on, so the handler is recovered
            // without reading AsyncState.
            EventHandler<T> eventHandler = ((AsyncResult)result).AsyncDelegate as EventHandler<T>;
            try
            {
                if (eventHandler != null)
				{
                    // EndInvoke rethrows any exception the handler threw; the catch keeps it from
                    // escaping the callback thread.
                    eventHandler.EndInvoke(result);
				}
				else
				{
					Console.WriteLine("No eventhandler given!");
				}
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }

}
