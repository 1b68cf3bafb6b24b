// Stand-in for VXNFramework.Threads (the maker's framework, not served by any registry):
// a queue of jobs worked off by a number of threads.
using System;
using System.Collections.Generic;
using System.Threading;

namespace VXNFramework.Threads
{
    public class VXNParallelProcessor<T>
    {
        public class ProcessEventArg : EventArgs
        {
            public T item;
        }

        public event EventHandler<ProcessEventArg> BeforeProcess;
        public event EventHandler<ProcessEventArg> AfterProcess;
        /// <summary>Raised once, after the last worker has ended.</summary>
        public event EventHandler ThreadCompleted;

        public int ThreadNumber { get; set; } = 1;
        /// <summary>Pause in ms after each call of the action.</summary>
        public int CallDuration { get; set; }

        private readonly Action<T> process;
        private Queue<T> queue = new Queue<T>();
        private volatile bool aborted;
        private int running;

        public VXNParallelProcessor(Action<T> process)
        {
            this.process = process;
        }

        public void SetProcess(Queue<T> items)
        {
            queue = items;
        }

        /// <summary>Starts the workers and returns at once.</summary>
        public void Start()
        {
            int count = Math.Max(1, ThreadNumber);
            running = count;
            for (int i = 0; i < count; i++)
            {
                new Thread(Work) { IsBackground = true }.Start();
            }
        }

        /// <summary>Lets no worker take another item.</summary>
        public void Abort()
        {
            aborted = true;
        }

        private void Work()
        {
            while (!aborted)
            {
                T item;
                lock (queue)
                {
                    if (queue.Count == 0)
                    {
                        break;
                    }
                    item = queue.Dequeue();
                }
                var arg = new ProcessEventArg { item = item };
                BeforeProcess?.Invoke(this, arg);
                process(item);
                AfterProcess?.Invoke(this, arg);
                Thread.Sleep(CallDuration);
            }
            if (Interlocked.Decrement(ref running) == 0)
            {
                ThreadCompleted?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public static class VXNCPUUtil
    {
        /// <summary>The processor count divided by the given number, at least 1.</summary>
        public static int GetParallelThreads(int divisor)
        {
            return Math.Max(1, Environment.ProcessorCount / Math.Max(1, divisor));
        }
    }
}
