using System;
using System.ServiceModel;
using System.Linq.Expressions;
using System.Threading;

namespace DORDANOR.Utils
{
    public class WcfHelper<TService>
        where TService : class
    {
        /// <summary>
        /// 执行 WCF 服务
        /// </summary>
        /// <typeparam name="TReturn"></typeparam>
        /// <param name="operation"></param>
        /// <returns></returns>
        public static TReturn UseService<TReturn>(Expression<Func<TService, TReturn>> operation)
        {
            // "*" picks the single client endpoint in configuration; more than one endpoint of
            // this contract makes this constructor throw.
            var channelFactory = new ChannelFactory<TService>("*");
            TService service = channelFactory.CreateChannel();
            var clientChannel = (IClientChannel)service;
            TReturn result = default(TReturn);
            // Mono's HTTP client resumes its awaits on the current synchronization context. On the
            // UI thread, which this call blocks, the request would then wait until it times out, so
            // the call runs without one.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                clientChannel.Open();
                // The expression is compiled on every call.
                result = operation.Compile().Invoke(service);
                // A faulted channel cannot be closed gracefully, so it is left to the abort below.
                if (clientChannel.State != CommunicationState.Faulted)
                {
                    clientChannel.Close();
                }
            }
            catch (Exception ex)
            {
                // A failure in the call is passed on to the caller.
                channelFactory.Abort();
                throw;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
                // Runs after a successful close too, where aborting a closed channel or factory
                // has no effect beyond releasing it.
                clientChannel.Abort();
                clientChannel.Dispose();
                channelFactory.Abort();
            }
            if (result == null && typeof(TReturn).GetConstructor(Type.EmptyTypes) != null)
            {
                // A null result is replaced by a new instance where TReturn has a public
                // parameterless constructor; a string stays null.
                result = Activator.CreateInstance<TReturn>();
            }
            return result;
        }

        /// <summary>
        /// 执行 WCF 服务
        /// </summary>
        /// <param name="action"></param>
        public static void UseService(Action<TService> action)
        {
            var channelFactory = new ChannelFactory<TService>("*");
            TService service = channelFactory.CreateChannel();
            ((IClientChannel)service).Open();
            try
            {
                action.Invoke(service);
                ((IClientChannel)service).Close();
            }
            catch (Exception ex)
            {
                // The channel is aborted and the failure is passed on to the caller.
                ((IClientChannel)service).Abort();
                throw;
            }
            finally
            {
                channelFactory.Abort();
            }
        }
        /// <summary>
        /// 执行 WCF 服务
        /// </summary>
        public static void UseService()
        {
            // Only opens and closes a channel, so a failure to connect is silently ignored.
            var channelFactory = new ChannelFactory<TService>("*");
            var clientChannel = (IClientChannel)channelFactory.CreateChannel();
            try
            {
                clientChannel.Open();
                clientChannel.Close();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                clientChannel.Abort();
                clientChannel.Dispose();
            }
        }
    }
}
