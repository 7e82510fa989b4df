/*
 * Plain data holders: Tema pairs an id with a name, and DadosSala carries a video room's ids,
 * start and end times, current and scheduled video-chat info, token and app id.
 */
using System;
using System.Collections.Generic;

namespace PrineTra
{
    public class Tema
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }

    public class DadosSala
    {
        public int UserId { get; set; }
        public int RoomId { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public VideoChatInfo VcInfo { get; set; }
        public List<VideoChatInfo> VideosAgendados { get; set; }
        public string Token { get; set; }
        public string EmpresaVcAppId { get; set; }
        public int PartyChatUserId { get; set; }
    }
}
