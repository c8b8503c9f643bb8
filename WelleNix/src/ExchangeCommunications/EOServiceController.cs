/*
 * Reports whether a named Windows service is currently in the Running state by querying it through
 * ServiceController. Every other state, and any exception raised while looking the service up,
 * yields false.
 */
using System;
using System.ServiceProcess;


namespace WelleNix.ExchangeCommunications
{
    public class EOServiceController
    {
        public EOServiceController()
        {
        }

        /// <summary>
        /// Determines if a service is running.
        /// </summary>
        /// <param name="serviceName">The service to check.</param>
        /// <returns>True if the service is running, false if stopped or it doesn't exist.</returns>
        public bool IsServiceRunning(string serviceName)
        {
            // Starts as false, so every path except the Running case yields false, including the
            // swallowed exception.
            bool result = false;
            try
            {
                ServiceController svc = new ServiceController(serviceName);
                // Reading Status is where a missing service throws, and the empty catch turns that
                // into false. Pending and paused states all fall through as not running.
                switch (svc.Status)
                {
                    case ServiceControllerStatus.Running:
                        result = true;
                        break;
                    case ServiceControllerStatus.Stopped:
                        break;
                    case ServiceControllerStatus.StartPending:
                        break;
                    case ServiceControllerStatus.StopPending:
                        break;
                    case ServiceControllerStatus.ContinuePending:
                        break;
                    case ServiceControllerStatus.PausePending:
                        break;
                    case ServiceControllerStatus.Paused:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
