/*
 * Loads one month's open video-call schedule for the professional into VideoChatInfoList and asks
 * the subclass to redraw through ReloadData. On failure the error is shown and the previous list
 * stays.
 */
using System;
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class PsicoVideoChatListScreen : TableActivity
    {
        public VideoChatInfo[] VideoChatInfoList
        {
            get;
            private set;
        }

        protected async void LoadData(int year, int month)
        {
            ShowLoading();
            var res = await PsicologoAPI.Instance.LerAgendaVideoChamadaEmAberto(year, month);
            HideLoading();
            if (res.Success)
            {
                VideoChatInfoList = res.Data;
                ReloadData();
            }
            else
            {
                ProcessError(res.Error);
            }
        }

        protected abstract void ReloadData();
    }
}
