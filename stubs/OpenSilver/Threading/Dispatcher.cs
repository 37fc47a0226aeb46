// Part of the headless OpenSilver stand-in: the one UI thread and its work queue.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace System.Windows.Threading
{
    /// <summary>
    /// This class has no public members, whereas WPF's DispatcherOperation offers Wait, Result and
    /// Status. Callers therefore cannot wait for a posted operation or read its result through it.
    /// </summary>
    public class DispatcherOperation
    {
        internal bool Waited;
        internal readonly ManualResetEventSlim Done = new(false);
        internal Exception Error;
        internal object Result;
    }

    public sealed class Dispatcher
    {
        static readonly object gate = new();
        static Dispatcher ui;
        readonly BlockingCollection<(Delegate d, object[] args, DispatcherOperation op)> queue = new();
        Thread thread;
        /// <summary>
        /// Silverlight has no CurrentDispatcher, and in WPF it returns the calling thread's own
        /// dispatcher. This stub instead always returns one shared dispatcher, whose loop runs on a
        /// background thread named "UI" that is started on first access.
        /// </summary>
        int busy;
        internal long LastActivity = Stopwatch.GetTimestamp();

        public static Dispatcher CurrentDispatcher
        {
            get
            {
                if (ui != null) return ui;
                lock (gate)
                {
                    if (ui == null)
                    {
                        var d = new Dispatcher();
                        var started = new ManualResetEventSlim();
                        d.thread = new Thread(() => { SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(d)); started.Set(); d.Loop(); })
                        { IsBackground = true, Name = "UI" };
                        d.thread.Start();
                        started.Wait();
                        ui = d;
                    }
                }
                return ui;
            }
        }

        void Loop()
        {
            foreach (var (d, args, op) in queue.GetConsumingEnumerable())
            {
                Interlocked.Increment(ref busy);
                try { op.Result = d.DynamicInvoke(args); }
                catch (Exception ex)
                {
                    var inner = ex is System.Reflection.TargetInvocationException { InnerException: not null } t ? t.InnerException : ex;
                    op.Error = inner;
                    if (!op.Waited) OpenSilver.Headless.ReportError(inner);
                }
                finally
                {
                    Interlocked.Decrement(ref busy);
                    LastActivity = Stopwatch.GetTimestamp();
                    op.Done.Set();
                }
            }
        }

        public bool CheckAccess() => Thread.CurrentThread == thread;

        internal bool IsQueueEmpty => queue.Count == 0 && Volatile.Read(ref busy) == 0;

        public DispatcherOperation BeginInvoke(Action a) => Post(a, null);
        public DispatcherOperation BeginInvoke(Delegate d, params object[] args) => Post(d, args);

        DispatcherOperation Post(Delegate d, object[] args, bool waited = false)
        {
            var op = new DispatcherOperation { Waited = waited };
            LastActivity = Stopwatch.GetTimestamp();
            queue.Add((d, args, op));
            return op;
        }

        public void Invoke(Action f) => Invoke<object>(() => { f(); return null; });

        public T Invoke<T>(Func<T> f)
        {
            if (CheckAccess()) return f();
            var op = Post(f, null, true);
            op.Done.Wait();
            if (op.Error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(op.Error).Throw();
            return (T)op.Result;
        }
    }

    public sealed class DispatcherSynchronizationContext : SynchronizationContext
    {
        readonly Dispatcher dispatcher;
        public DispatcherSynchronizationContext(Dispatcher dispatcher) { this.dispatcher = dispatcher; }
        public override void Post(SendOrPostCallback d, object state) => dispatcher.BeginInvoke(() => d(state));
        public override void Send(SendOrPostCallback d, object state) => dispatcher.Invoke(() => d(state));
        public override SynchronizationContext CreateCopy() => this;
    }
}
