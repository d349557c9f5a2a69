// Stand-in for the Windows Media Player ActiveX control, which can't be had here (no COM or
// ActiveX). It plays no sound: it keeps what it is told (the file or playlist, loop on or off,
// playing or stopped) and shows the names of the files it plays in its Text, empty when stopped.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using WMPLib;

namespace WMPLib
{
    public class Media
    {
        internal string sourceURL;
    }

    public class Playlist
    {
        internal readonly List<Media> items = new List<Media>();

        public void appendItem(Media media)
        {
            items.Add(media);
        }
    }

    public class PlayerSettings
    {
        internal readonly Dictionary<string, bool> modes = new Dictionary<string, bool>();

        public void setMode(string mode, bool value)
        {
            modes[mode] = value;
        }
    }

    public class PlayerControls
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer player;

        internal PlayerControls(AxWMPLib.AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            player.ShowPlaying(true);
        }

        public void stop()
        {
            player.ShowPlaying(false);
        }
    }
}

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Label, ISupportInitialize
    {
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
            settings = new PlayerSettings();
            currentPlaylist = new Playlist();
        }

        public AxHost.State OcxState { get; set; }

        public PlayerControls Ctlcontrols { get; private set; }

        public PlayerSettings settings { get; private set; }

        public Playlist currentPlaylist { get; set; }

        /// <summary>Setting it makes that one file the current playlist.</summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                currentPlaylist = new Playlist();
                currentPlaylist.appendItem(newMedia(value));
            }
        }

        public Media newMedia(string file)
        {
            return new Media { sourceURL = file };
        }

        /// <summary>A new empty playlist; CountDown passes no playlist file in url.</summary>
        public Playlist newPlaylist(string name, string url)
        {
            return new Playlist();
        }

        internal void ShowPlaying(bool playing)
        {
            List<string> names = new List<string>();
            foreach (Media media in currentPlaylist.items)
            {
                names.Add(Path.GetFileName(media.sourceURL));
            }
            bool loop;
            settings.modes.TryGetValue("loop", out loop);
            Text = playing ? (loop ? "循环 " : "") + string.Join(", ", names) : "";
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
