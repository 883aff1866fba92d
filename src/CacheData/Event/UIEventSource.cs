using System;

namespace Remote.CacheData.Event
{
    public class UIEventSource
    {
        //Header和Footer保存成功后触发的事件
        public event ChangeHeadAndFootEventHandler ChangeHeadAndFootEvent;

        protected virtual void OnChangeHeadAndFootEvent(ChangeHeadAndFootEventArgs e)
        {
            // With no subscribers the event field is null, so raising it does nothing.
            if (ChangeHeadAndFootEvent != null)
                ChangeHeadAndFootEvent(this,e);
        }

        /// <summary>
        /// Raise after headers and footers are saved; the args carry no data, so handlers learn
        /// only that a save happened.
        /// </summary>
        public void RaiseChangeHeadAndFootEvent()
        {
            ChangeHeadAndFootEventArgs e = new ChangeHeadAndFootEventArgs();
            OnChangeHeadAndFootEvent(e);
        }

        /// <summary>
        /// 定义事件参数类型ChangeHeadAndFootEventArgs,继承自System.EventArgs
        /// </summary>
        public class ChangeHeadAndFootEventArgs : EventArgs
        {
            public ChangeHeadAndFootEventArgs()
            {
            }
        }

        public delegate void ChangeHeadAndFootEventHandler(object sender, ChangeHeadAndFootEventArgs e);
    }
}
