/*
 * Base screens for a video chat and three table lists. VideoChatScreen.Get loads the user's video
 * chats and picks the one whose window covers now plus minutosAntecedencia minutes. It fills a
 * DadosSala from that chat, preferring a freshly requested token. TimerTickTimeout sends a
 * heartbeat and a ping and reports any reply other than "ok". DemonstrativoScreen, FaturasScreen
 * and NewsListScreen each fetch one array, store it and call ReloadData, or pass the error to
 * ProcessError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.OS;

using Ralnevex.Network;

namespace PrineTra
{
	public abstract class VideoChatScreen : BaseActivity
	{        
		/// <summary>
		/// Lead time in minutes. With 2, a room from 10:00 to 10:50 is chosen from 9:58, when now+2
		/// reaches DataInicio, until 10:48, when now+2 reaches DataFim.
		/// </summary>
		public int minutosAntecedencia = 2;

		/// <summary>
		/// Unlike the immediate-call screen, this version awaits each Ping instead of blocking on
		/// it.
		/// </summary>
		public async void TimerTickTimeout(object sender)
		{
			ChatAPI.Instance.Beat();

			bool isPaciente = AccountAPI.Instance.LoggedUser.IsPacient;

			string resultado = "";
			if (isPaciente)
			{
				ServiceResult<string> sr = await PacienteAPI.Instance.Ping();
				if (sr.Success)
				{
					resultado = sr.Data;
				}
				else
				{
					resultado = sr.Error.Message;
				}
			}else
			{
				ServiceResult<string> sr = await PsicologoAPI.Instance.Ping();
				if (sr.Success)
				{
					resultado = sr.Data;
				}
				else
				{
					resultado = sr.Error.Message;
				}
			}
            
			// Any reply other than "ok" is turned into an Exception and shown through ProcessError
			// on the UI thread.
			if (resultado != "ok")
			{
				this.RunOnUiThread(() =>
				{
					this.ProcessError(new Exception(resultado));
					return;
				});
			}
		}

        /// <summary>
        /// Returns null only when nothing is logged in; otherwise it returns a DadosSala.
        /// VideosAgendados holds the fetched list, which is empty if the fetch failed. The room
        /// fields are filled only when some chat covers the window.
        /// </summary>
        public async Task<DadosSala> Get()
        {
            if (AccountAPI.Instance.LoggedUser == null)  return null;

			DadosSala ds = new DadosSala();
            bool isPaciente = AccountAPI.Instance.LoggedUser.IsPacient;
			List<VideoChatInfo> lVideos = new List<VideoChatInfo>();

            VideoChatInfo oVideo = null;

            ShowLoading();
            if (isPaciente)
            {
				//Carregando os dados do paciente
				if (PacienteAPI.Instance.MyInfo == null)
				{
					await PacienteAPI.Instance.LoadMyInfo();
				}

				//Buscando lista de vídeos chamada do paciente
				ServiceResult<VideoChatInfo[]> res = await PacienteAPI.Instance.LerVideoChatInfo();
				if (res.Success)
				{
					lVideos = res.Data.ToList();
				}
				else
				{
					this.ProcessError(res.Error);
				}
            }
            else
			{
				//Carregando os dados do profissional
				if (PsicologoAPI.Instance.Info == null)
				{
					await PsicologoAPI.Instance.GetInfo();
				}

				//Buscando lista de vídeos chamada disponível para esse profissional
				ServiceResult<VideoChatInfo[]> res = await PsicologoAPI.Instance.LerVideoChatTodosAbertos();
				if (res.Success)
				{
					lVideos = res.Data.ToList();
				}
				else
				{
					this.ProcessError(res.Error);
				}
			}
            HideLoading();

				// The first match in the server's order wins when windows overlap.
				DateTime agoraMaisDoisMinutos = DateTime.Now.AddMinutes(minutosAntecedencia);
				//Caso exista alguma sala agendada para o usuário logado então entrará nessa sala.
				if (lVideos.Any(a => a.DataInicio <= agoraMaisDoisMinutos && a.DataFim >= agoraMaisDoisMinutos))
				{
					oVideo = lVideos.First(a => a.DataInicio <= agoraMaisDoisMinutos && a.DataFim >= agoraMaisDoisMinutos);
				}
            
                ds.VideosAgendados = lVideos;

			if (oVideo != null)
			{
				//Existe sala ativa para esse usuário
				ds.DataFim = oVideo.DataFim;
				ds.DataInicio = oVideo.DataInicio;
				ds.RoomId = oVideo.Id;
				ds.VcInfo = oVideo;
				ds.EmpresaVcAppId = oVideo.EmpresaVcAppId;

				if (isPaciente)
				{
					ds.UserId = oVideo.PacienteId;
					
					// The stored token stays as a fallback if the fresh token request below fails.
					ds.Token = oVideo.TokenPaciente;
					// The party id is the other side's chat user: the professional's for a
					// patient, and the patient's for a professional.
					ds.PartyChatUserId = oVideo.PsicologoChatUserId;

					//Pedindo um novo token para a videochamada
					this.ShowLoading();
					ServiceResult<string> err = await PacienteAPI.Instance.GetTokenVideoChamada(oVideo.Id);
					this.HideLoading();
					if (err.Success)
					{
						ds.Token = err.Data;
					}
				}
				else
				{
					ds.UserId = oVideo.PsicologoId;

					ds.Token = oVideo.TokenProfissional;
					ds.PartyChatUserId = oVideo.PacienteChatUserId;

					//Pedindo um novo token para a videochamada
					ShowLoading();
					ServiceResult<string> err = await PsicologoAPI.Instance.GetTokenVideoChamada(oVideo.Id);
					this.HideLoading();
					if (err.Success)
					{
						ds.Token = err.Data;
					}
				}
			}
            return ds;
		}
	}

    public abstract class DemonstrativoScreen : TableActivity
    {
        public Demonstrativo[] Demonstrativos { get; set; }

        protected abstract void ReloadData();

        protected async void LoadData()
        {
            this.ShowLoading();
            // Demonstrativos is replaced only on success, and ReloadData runs only then.
            ServiceResult<Demonstrativo[]> res = await PsicologoAPI.Instance.GetDemonstrativos();
            this.HideLoading();
            if (res.Success)
            {
                Demonstrativos = res.Data;
                ReloadData();
            }
            else
            {
                this.ProcessError(res.Error);
            }
        }
    }
    public abstract class FaturasScreen : TableActivity
    {
        public Fatura[] Faturas { get; set; }


        protected abstract void ReloadData();

        protected async void LoadData()
        {
            this.ShowLoading();
            ServiceResult<Fatura[]> res = await PsicologoAPI.Instance.GetFaturas();
            this.HideLoading();
            if (res.Success)
            {
                Faturas = res.Data;
                ReloadData();
            }
            else
            {
                this.ProcessError(res.Error);
            }
        }

        /// <summary>
        /// Twelve month abbreviations, with index 0 for "JAN" through index 11 for "DEZ".
        /// </summary>
        protected static string[] Months { get; } = new string[] { "JAN", "FEV", "MAR", "ABR", "MAI", "JUN", "JUL", "AGO", "SET", "OUT", "NOV", "DEZ"};
    }
    public abstract class NewsListScreen : TableActivity
    {
        public News[]                 News       { get; set; }

        protected abstract void ReloadData();

        protected async void LoadData()
        {
            this.ShowLoading();
            ServiceResult<NewsCategory[]> res = await NewsAPI.Instance.GetNews();
            this.HideLoading();
            if (res.Success)
            {
                var news = new List<News>();
                // Flattens each category's Avisos, in category order, into one array. For example,
                // categories with 2 and 3 notices give 5 items, the first category's pair first.
                foreach(var cat in res.Data)
                {
                    news.AddRange(cat.Avisos);
                }
                this.News = news.ToArray();
                ReloadData();
            }
            else
            {
                this.ProcessError(res.Error);
            }
        }
    }
}
