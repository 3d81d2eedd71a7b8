using Infragistics.Win.DataVisualization.DataSource;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// Decides which view pages a virtual data source should have loaded. The pages under the
    /// visible range are asked for with high priority, the pages next to it with normal priority
    /// and the page after those, in the direction of the last scroll, with low priority. Pages no
    /// longer wanted are withdrawn. Before the full count is known only the first page is asked
    /// for, since that is what reports the count. The work runs through the execution context.
    /// </summary>
    internal class PagePredictionEngine
    {
        private int _pageSize;
        private int _firstVisibleIndexRequested = -1;
        private int _lastVisibleIndexRequested = -1;
        private int _fullCount;
        private int _scrollDirection = 1;
        private IDataSourceExecutionContext _executionContext;

        private bool _updateQueued;
        private bool _updating;
        private bool _updateAgain;

        /// <summary>
        /// The pages the sink took as candidates, which are withdrawn when no longer wanted.
        /// </summary>
        private readonly HashSet<int> _candidates = new HashSet<int>();

        public IPageCandidatesSink PageCandidatesSink { get; set; }

        /// <summary>
        /// The sections of the view. FullCount already counts their header, footer and summary
        /// rows, so the wanted pages are view pages; the sink maps them to provider pages.
        /// </summary>
        public SectionMap SectionMap { get; set; }

        /// <summary>
        /// Updates run only once there is a context; setting one runs any update missed before.
        /// </summary>
        public IDataSourceExecutionContext ExecutionContext
        {
            get { return _executionContext; }
            set
            {
                if (_executionContext != value)
                {
                    _executionContext = value;
                    this.EnqueueUpdate();
                }
            }
        }

        public int PageSize
        {
            get { return _pageSize; }
            set
            {
                if (_pageSize != value)
                {
                    _pageSize = value;
                    // The page numbers of the old size mean other rows, so they are all dropped.
                    this.ClearCandidates();
                    this.EnqueueUpdate();
                }
            }
        }

        public int FirstVisibleIndexRequested
        {
            get { return _firstVisibleIndexRequested; }
            set
            {
                if (_firstVisibleIndexRequested != value)
                {
                    if (value >= 0 && _firstVisibleIndexRequested >= 0)
                    {
                        _scrollDirection = value < _firstVisibleIndexRequested ? -1 : 1;
                    }
                    _firstVisibleIndexRequested = value;
                    this.EnqueueUpdate();
                }
            }
        }

        public int LastVisibleIndexRequested
        {
            get { return _lastVisibleIndexRequested; }
            set
            {
                if (_lastVisibleIndexRequested != value)
                {
                    _lastVisibleIndexRequested = value;
                    this.EnqueueUpdate();
                }
            }
        }

        public int FullCount
        {
            get { return _fullCount; }
            set
            {
                if (_fullCount != value)
                {
                    _fullCount = value;
                    this.EnqueueUpdate();
                }
            }
        }

        /// <summary>
        /// Queues one update of the wanted pages on the execution context; without a context nothing
        /// is queued. Updates asked for while one is queued or running are merged into it.
        /// </summary>
        public void EnqueueUpdate()
        {
            if (_updating)
            {
                _updateAgain = true;
                return;
            }

            if (_updateQueued || _executionContext == null)
            {
                return;
            }

            _updateQueued = true;
            _executionContext.EnqueueAction(this.RunUpdate);
        }

        private void RunUpdate()
        {
            _updateQueued = false;
            _updating = true;
            try
            {
                // Asking for a page can load it at once, which changes the count and asks for
                // another pass; those passes run here rather than inside this one. The cap stops a
                // provider whose count never settles from holding the thread.
                int passes = 0;
                do
                {
                    _updateAgain = false;
                    this.Update();
                    passes++;
                }
                while (_updateAgain && passes < 100);
            }
            finally
            {
                _updating = false;
            }
        }

        private void Update()
        {
            IPageCandidatesSink sink = this.PageCandidatesSink;
            if (sink == null || _pageSize <= 0)
            {
                return;
            }

            Dictionary<int, DataSourcePageRequestPriority> wanted = this.GetWantedPages();

            List<int> dropped = new List<int>();
            foreach (int page in _candidates)
            {
                if (!wanted.ContainsKey(page))
                {
                    dropped.Add(page);
                }
            }

            for (int i = 0; i < dropped.Count; i++)
            {
                _candidates.Remove(dropped[i]);
                sink.RemoveCandidate(dropped[i]);
            }

            // The most urgent pages are asked for first.
            this.AddCandidates(sink, wanted, DataSourcePageRequestPriority.High);
            this.AddCandidates(sink, wanted, DataSourcePageRequestPriority.Normal);
            this.AddCandidates(sink, wanted, DataSourcePageRequestPriority.Low);
        }

        private void AddCandidates(IPageCandidatesSink sink, Dictionary<int, DataSourcePageRequestPriority> wanted, DataSourcePageRequestPriority priority)
        {
            List<int> pages = new List<int>();
            foreach (KeyValuePair<int, DataSourcePageRequestPriority> entry in wanted)
            {
                if (entry.Value == priority && !_candidates.Contains(entry.Key))
                {
                    pages.Add(entry.Key);
                }
            }
            pages.Sort();

            for (int i = 0; i < pages.Count; i++)
            {
                // A page the sink did not take (already loaded) is not recorded, so it is offered
                // again by a later update should it drop out of the cache.
                if (sink.AddCandidate(pages[i], priority))
                {
                    _candidates.Add(pages[i]);
                }
            }
        }

        private Dictionary<int, DataSourcePageRequestPriority> GetWantedPages()
        {
            Dictionary<int, DataSourcePageRequestPriority> wanted = new Dictionary<int, DataSourcePageRequestPriority>();
            if (_fullCount <= 0)
            {
                wanted[0] = DataSourcePageRequestPriority.High;
                return wanted;
            }

            int lastPage = (_fullCount - 1) / _pageSize;
            int first = Math.Min(Math.Max(_firstVisibleIndexRequested, 0), _fullCount - 1);
            int last = Math.Min(_lastVisibleIndexRequested, _fullCount - 1);
            if (last < first)
            {
                last = first;
            }

            int firstPage = first / _pageSize;
            int endPage = last / _pageSize;
            for (int page = firstPage; page <= endPage; page++)
            {
                wanted[page] = DataSourcePageRequestPriority.High;
            }

            Want(wanted, firstPage - 1, lastPage, DataSourcePageRequestPriority.Normal);
            Want(wanted, endPage + 1, lastPage, DataSourcePageRequestPriority.Normal);
            if (_scrollDirection < 0)
            {
                Want(wanted, firstPage - 2, lastPage, DataSourcePageRequestPriority.Low);
            }
            else
            {
                Want(wanted, endPage + 2, lastPage, DataSourcePageRequestPriority.Low);
            }

            return wanted;
        }

        private static void Want(Dictionary<int, DataSourcePageRequestPriority> wanted, int page, int lastPage, DataSourcePageRequestPriority priority)
        {
            if (page >= 0 && page <= lastPage && !wanted.ContainsKey(page))
            {
                wanted[page] = priority;
            }
        }

        private void ClearCandidates()
        {
            IPageCandidatesSink sink = this.PageCandidatesSink;
            if (sink != null)
            {
                foreach (int page in _candidates)
                {
                    sink.RemoveCandidate(page);
                }
            }
            _candidates.Clear();
        }
    }
}
