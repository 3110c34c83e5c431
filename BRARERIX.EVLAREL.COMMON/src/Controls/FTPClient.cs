/*
 * Implements a blocking FTP client over raw TCP sockets: one control connection carries text
 * commands and replies, and a passive-mode data connection is opened for each transfer or listing.
 * Every public operation first calls Connect, which reuses a connected control socket or connects
 * and logs in, then sends a command and checks the numeric reply code that ReadResponse parses.
 * Transfers follow a fixed order: binary type, PASV data socket, optional REST, STOR or RETR, byte
 * copy, data socket close, final reply, then back to ASCII type. Control text is buffered in a
 * shared field, and the last status line is kept for error messages.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using System.IO;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    /// <summary>
    /// FTP Client Helper for .Net Framework ( c# )
    /// </summary>
    public class FTPClient : System.ComponentModel.Component
    {
        #region VARIABLES
        private string _server = "";
        private int _port = 21;
        private string _user = "";
        private string _pass = "";
        /// <summary>
        /// Held in milliseconds, because ReadResponse and List count their waits in 50 ms steps
        /// against it. The default of 3000 shows through the Timeout property as 30.
        /// </summary>
        private int _timeout = 3000;
        /// <summary>
        /// Control connection; when it is null or not connected, Connect builds a new one.
        /// </summary>
        private Socket _main_sock = null;
        /// <summary>
        /// Passive-mode data connection, replaced on every OpenDataSocket and dropped by
        /// CloseDataSocket.
        /// </summary>
        private Socket _data_sock = null;
        private IPEndPoint _main_ip = null;
        private IPEndPoint _data_ip = null;
        /// <summary>
        /// Last status line matched by ReadResponse, including its trailing carriage return. It
        /// becomes the message of most exceptions, and OpenDataSocket and GetFileSzie parse it.
        /// </summary>
        private string _responseStr = "";
        /// <summary>
        /// Control-channel text received but not yet consumed. It carries over between ReadResponse
        /// calls, so a packet holding several replies is read one reply at a time.
        /// </summary>
        private string _bucket = "";
        private System.ComponentModel.IContainer components = null;
        #endregion
        public FTPClient()
        {
            InitializeComponent();
        }
        public FTPClient(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this component along with
            // its other members.
            container.Add(this);
            InitializeComponent();
        }
        #region PROPERTIES
        /// <summary>
        /// Connecting FTP Server IP or Hostname
        /// </summary>
        public string Server
        {
            get { return _server; }
            set
            {
                _server = value;
            }
        }
        /// <summary>
        /// Port Number for connecting FTP Server ( Default Port is 21 ) .
        /// </summary>
        public int Port
        {
            get { return _port; }
            set
            {
                _port = value;
            }
        }
        /// <summary>
        /// FTP User Name
        /// </summary>
        public string User
        {
            get { return _user; }
            set
            {
                _user = value;
            }
        }
        /// <summary>
        /// FTP Password ( In Clear Text )
        /// </summary>
        public string Password
        {
            get { return _pass; }
            set
            {
                _pass = value;
            }
        }
        /// <summary>
        /// FTP Server waiting time for reply ( tenths of a second )
        /// </summary>
        public int Timeout
        {
            // Converts milliseconds to tenths of a second, so the default 3000 reads as 30 and
            // setting 50 stores 5000 ms.
            get { return (_timeout / 100); }
            set
            {
                _timeout = value * 100;
            }
        }
        #endregion
        #region ERROR
        /// <summary>
        /// Drops both connections before raising the last server reply as the error, so the next
        /// Connect starts a fresh login.
        /// </summary>
        private void Fail()
        {
            try
            {
                Disconnect();
                throw new Exception(_responseStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region SET DATA MODE
        /// <summary>
        /// True selects image (binary) type and false selects ASCII type; any reply other than 200
        /// disconnects through Fail.
        /// </summary>
        private void SetBinaryMode(bool mode)
        {
            try
            {
                if (mode)
                    SendCommand("TYPE I");
                else
                    SendCommand("TYPE A");
                if (ReadResponse() != 200)
                    Fail();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region SEND A COMMAND FOR FTP SERVER
        private void SendCommand(string command)
        {
            try
            {
                // Command and argument are sent as one line ended by CRLF, so an argument
                // containing a line break could end the line early and start another command.
                // Rejecting CR and LF here keeps each call to exactly one command.
                if (command.IndexOfAny(new char[] { '\r', '\n' }) >= 0)
                    throw new ArgumentException("FTP command arguments must not contain line breaks", "command");
                Byte[] cmd = Encoding.ASCII.GetBytes((command + "\r\n").ToCharArray());
                _main_sock.Send(cmd, cmd.Length, SocketFlags.None);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region READ RESPONSE
        /// <summary>
        /// Returns the code of the next final reply line, one whose digits are followed by a space.
        /// Continuation lines of a multi-line reply, such as "211-..." lines, are consumed and
        /// skipped until the closing line arrives.
        /// </summary>
        private int ReadResponse()
        {
            try
            {
                int lines = 0;
                while (true)
                {
                    int bytes;
                    string line;
                    // Only reads the socket when the buffer holds no complete line yet; otherwise
                    // a reply already buffered from an earlier read is used first.
                    if ((bytes = _bucket.IndexOf('\n')) < 0)
                    {
                        while (bytes < 0)
                        {
                            Byte[] buffer = new Byte[1024];

                            int rec = 0;
                            int waited = 0;
                            // Polls in 50 ms steps. With _timeout at 3000 the loop gives up after
                            // the 61st sleep, when waited reaches 3050, and then closes the
                            // connection before throwing.
                            while (_main_sock.Available < 1)
                            {
                                System.Threading.Thread.Sleep(50);
                                waited += 50;
                                if (waited > _timeout)
                                {
                                    Disconnect();
                                    throw new Exception("Timed out waiting on server to response");
                                }
                            }
                            // Drains everything already available so one read can pull in several
                            // lines; the unused text stays in _bucket for later calls.
                            while (_main_sock.Available > 0)
                            {
                                rec = _main_sock.Receive(buffer, buffer.Length, SocketFlags.None);
                                _bucket += Encoding.ASCII.GetString(buffer, 0, rec);
                            }
                            bytes = _bucket.IndexOf('\n');
                        }
                    }
                    // The line excludes the '\n' but keeps any '\r', which is why _responseStr
                    // ends with a carriage return.
                    line = _bucket.Substring(0, bytes);
                    _bucket = _bucket.Substring(bytes + 1);
                    if (Regex.Match(line, @"^[0-9]+ ").Success)
                    {
                        _responseStr = line;
                        // Takes the first three characters as the code, so "226 Transfer complete"
                        // yields 226.
                        lines = Int32.Parse(line.Substring(0, 3));
                        break;
                    }
                }
                return lines;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region OPEN DATA SOCKET
        /// <summary>
        /// Asks the server for passive mode and connects a new data socket to the host and port it
        /// announces. Callers send the transfer or listing command after this returns.
        /// </summary>
        private void OpenDataSocket()
        {
            try
            {
                Connect();
                SendCommand("PASV");
                if (ReadResponse() != 227)
                    Fail();
                string[] pasv;
                String server;
                int port;
                try
                {
                    // The six numbers sit between the parentheses of the 227 reply; a reply
                    // without them or with fewer than six fields is reported as malformed after
                    // disconnecting.
                    int opening = _responseStr.IndexOf('(') + 1;
                    int closing = _responseStr.IndexOf(')') - opening;
                    pasv = _responseStr.Substring(opening, closing).Split(',');
                    if (pasv.Length < 6)
                        throw new Exception();
                }
                catch (Exception)
                {
                    Disconnect();
                    throw new Exception("Malformed PASV rsponse: " + _responseStr);
                }
                server = String.Format("{0}.{1}.{2}.{3}", pasv[0], pasv[1], pasv[2], pasv[3]);
                // The port is the fifth field times 256 plus the sixth, so fields 19 and 137 give
                // 4864 + 137 = 5001.
                port = (Int32.Parse(pasv[4]) << 8) + Int32.Parse(pasv[5]);
                try
                {
                    if (_data_sock != null)
                    {
                        if (_data_sock.Connected)
                            _data_sock.Close();
                        _data_sock = null;
                    }
                    if (_data_ip != null)
                        _data_ip = null;
                    _data_sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    // Uses the first IPv4 address the announced host resolves to, matching the
                    // IPv4 socket created above.
                    foreach (IPAddress ip in Dns.GetHostAddresses(server))
                    {
                        if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            _data_ip = new IPEndPoint(ip, port);
                            break;
                        }
                    }
                    _data_sock.Connect(_data_ip);
                }
                catch (Exception ex)
                {
                    throw new Exception("Failed to connect for data transger: " + ex.Message);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Called after each transfer. Closing the data socket ends an upload from the server's
        /// point of view, after which the server sends its final reply on the control channel.
        /// </summary>
        private void CloseDataSocket()
        {
            try
            {
                if (_data_sock != null)
                {
                    if (_data_sock.Connected)
                        _data_sock.Close();
                    _data_sock = null;
                }
                _data_ip = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region DELETE A FILE
        public void RemoveFile(string filename)
        {
            try
            {
                Connect();
                SendCommand("DELE " + filename);
                if (ReadResponse() != 250)
                    throw new Exception(_responseStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GET FILE SIZE
        /// <summary>
        /// Sends SIZE and requires reply 213. The number after the code is parsed with the trailing
        /// carriage return allowed as white space, so "213 1024" gives 1024.
        /// </summary>
        public long GetFileSzie(string filename)
        {
            try
            {
                Connect();
                SendCommand("SIZE " + filename);
                if (ReadResponse() != 213)
                    throw new Exception(_responseStr);
                return long.Parse(_responseStr.Substring(4));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region UPLOAD A FILE

        /// <summary>
        /// Uploads a local file in 1024-byte chunks. With resume set, it asks for the remote size
        /// and, when the server accepts REST with 350, skips that many local bytes; any other REST
        /// reply falls back to sending the whole file.
        /// </summary>
        public void UploadFile(string filename, string remote_filename, bool resume)
        {
            FileStream input = null;
            try
            {
                Connect();
                SetBinaryMode(true);
                // The data socket is opened before REST and STOR so the server has a passive
                // endpoint ready when the transfer starts.
                OpenDataSocket();
                input = new FileStream(filename, FileMode.Open);
                long size = input.Length;
                if (resume)
                {
                    long offset = GetFileSzie(remote_filename);
                    SendCommand("REST " + offset.ToString());
                    if (ReadResponse() == 350)
                        input.Seek(offset, SeekOrigin.Begin);
                }

                SendCommand("STOR " + remote_filename);
                // 125 and 150 both mean the server is about to accept data; anything else ends the
                // upload before a single byte is sent.
                switch (ReadResponse())
                {
                    case 125:
                    case 150:
                        break;
                    default:
                        input.Close();
                        input = null;
                        throw new Exception(_responseStr);
                }
                long rbytes = 0;
                // rbytes counts from zero even after a resume seek, so the loop ends when Read
                // returns 0. For a 5000-byte file resumed at 2000, three thousand bytes are sent
                // and then the read reaches end of file.
                while (rbytes < size)
                {
                    Byte[] buffer = new Byte[1024];

                    int bytes = input.Read(buffer, 0, buffer.Length);
                    if (bytes <= 0)
                        break;
                    rbytes += bytes;

                    _data_sock.Send(buffer, bytes, SocketFlags.None);

                }

                input.Close();
                input = null;
                // The data socket must be closed before reading the final reply, because the
                // server only confirms with 226 or 250 once it sees the data connection end.
                CloseDataSocket();
                switch (ReadResponse())
                {
                    case 226:
                    case 250:
                        break;
                    default:
                        throw new Exception(_responseStr);
                }
                // Restores ASCII type so later listings and commands run in text mode.
                SetBinaryMode(false);
            }
            catch (Exception ex)
            {
                if (input != null)
                    input.Close();
                throw ex;
            }
        }
        #endregion
        #region DOWNLOAD A FILE

        /// <summary>
        /// Returns the listing entries worth downloading. An entry is kept unless a same-named
        /// local file exists, is at least as new as the server date, and has the same size. A local
        /// file older than the server date is always kept, whatever its size.
        /// </summary>
        public ArrayList GetDownloadNewFile(string local_path)
        {
            try
            {
                ArrayList list = ListFiles();
                ArrayList newlist = new ArrayList();
                string current_path = Directory.GetCurrentDirectory();
                // Relative names from the listing are resolved against local_path by switching the
                // process-wide current directory, which is restored after the loop.
                Directory.SetCurrentDirectory(local_path);
                foreach (string[] parameters in list)
                {
                    bool add = true;
                    if (File.Exists(parameters[0]))
                    {
                        DateTime localtime = File.GetLastWriteTime(parameters[0]);
                        // Element 2 holds the listing's date and time text, and Element 1 holds
                        // its size field.
                        DateTime servertime = DateTime.Parse(parameters[2]);
                        if (localtime >= servertime)
                        {
                            int localsize = (int)(new FileInfo(parameters[0]).Length);
                            int serversize = int.Parse(parameters[1]);
                            add = localsize != serversize;
                        }
                    }
                    if (add)
                        newlist.Add(parameters);
                }
                Directory.SetCurrentDirectory(current_path);
                return newlist;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Downloads in 1024-byte chunks until the byte count reaches the SIZE reported by the
        /// server. With resume and an existing local file, it sends REST with the local length,
        /// requires 350, and appends from there.
        /// </summary>
        public void DownloadFile(string remote_filename, string local_filename, bool resume)
        {
            try
            {
                FileStream output = null;
                long offset = 0;
                Connect();
                SetBinaryMode(true);
                // SIZE is needed before the transfer because the receive loop stops on the
                // expected length, not only on end of stream.
                long size = GetFileSzie(remote_filename);
                if (resume && File.Exists(local_filename))
                {
                    output = new FileStream(local_filename, FileMode.Open);
                    SendCommand("REST " + output.Length.ToString());
                    if (ReadResponse() != 350)
                        throw new Exception(_responseStr);
                    output.Seek(output.Length, SeekOrigin.Begin);
                    // Starting the counter at the local length means that, for a 10000-byte remote
                    // file with 4000 bytes already local, only the missing 6000 bytes are awaited.
                    offset = output.Length;
                }
                else
                {
                    output = new FileStream(local_filename, FileMode.Create);
                }

                OpenDataSocket();
                SendCommand("RETR " + remote_filename);
                switch (ReadResponse())
                {
                    case 125:
                    case 150:
                        break;
                    default:
                        output.Close();
                        output = null;
                        throw new Exception(_responseStr);
                }
                while (offset < size)
                {
                    Byte[] buffer = new Byte[1024];
                    int rbytes = _data_sock.Receive(buffer, buffer.Length, SocketFlags.None);
                    if (rbytes <= 0)
                        break;
                    output.Write(buffer, 0, rbytes);
                    offset += rbytes;
                }
                CloseDataSocket();
                output.Close();
                output = null;
                switch (ReadResponse())
                {
                    case 226:
                    case 250:
                        break;
                    default:
                        throw new Exception(_responseStr);
                }
                SetBinaryMode(false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region FTP CONNECT DIRECTORY DIRECT CONNECTION
        /// <summary>
        /// Lists the current remote directory. Each entry becomes a three-string array: element 0
        /// is the text left after the first three fields, element 1 is the third field, and element
        /// 2 is the rearranged first field, a space, and the second field.
        /// </summary>
        private ArrayList List()
        {
            try
            {
                ArrayList list = new ArrayList();
                Connect();
                OpenDataSocket();
                SendCommand("LIST");
                switch (ReadResponse())
                {
                    case 125:
                    case 150:
                        break;
                    default:
                        CloseDataSocket();
                        throw new Exception(_responseStr);
                }
                int wait = 0;
                // Waits up to the timeout for the first listing bytes, then reads until the server
                // closes the data connection, signalled by Receive returning 0.
                while (_data_sock.Available < 1)
                {
                    System.Threading.Thread.Sleep(50);
                    wait += 50;
                    if (wait > _timeout)
                    {
                        CloseDataSocket();
                        throw new Exception("Timed out waiting on server to response");
                    }
                }
                string raw = "";
                while (true)
                {
                    Byte[] buffer = new Byte[1024];
                    int rec = _data_sock.Receive(buffer, buffer.Length, SocketFlags.None);
                    if (rec <= 0)
                        break;
                    raw += System.Text.Encoding.ASCII.GetString(buffer, 0, rec);
                }
                CloseDataSocket();
                // Only 226 is accepted as the end of a listing.
                if (ReadResponse() != 226)
                    throw new Exception(_responseStr);
                // Lines are split on LF after CRLF is normalised. Empty lines and lines starting
                // with "total" are skipped. Each remaining line needs at least four
                // space-separated fields, with the first at least eight characters long, or
                // Substring throws and the whole listing fails.
                foreach (string record in raw.Replace("\r\n", "\n").Split('\n'))
                {
                    if (record.Length > 0 && !Regex.Match(record, "^total").Success)
                    {
                        string dirs = record.Trim();
                        int fpos = dirs.IndexOf(" ");
                        string rights = dirs.Substring(0, fpos).Trim();
                        dirs = dirs.Substring(fpos).Trim();
                        // Reorders the first field as characters 6 to 7, a dash, then characters 0
                        // to 4, so "01-15-20" becomes "20-01-15".
                        rights = rights.Substring(6, 2) + "-" + rights.Substring(0, 5);
                        fpos = dirs.IndexOf(" ");
                        string owner = dirs.Substring(0, fpos).Trim();
                        dirs = dirs.Substring(fpos).Trim();
                        fpos = dirs.IndexOf(" ");
                        string name = dirs.Substring(0, fpos).Trim();
                        dirs = dirs.Substring(fpos).Trim();
                        list.Add(new string[] { dirs, name, rights + " " + owner });
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region FTP CONNECT ( DISCONNECT )
        /// <summary>
        /// Reports the socket's own Connected flag, which reflects the last send or receive on it
        /// rather than a fresh check.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                if (_main_sock != null)
                {
                    return _main_sock.Connected;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns at once when the control socket is still connected, which is how every public
        /// method shares one logged-in session. Otherwise it resolves the server to its first IPv4
        /// address, expects greeting 220, then sends USER.
        /// </summary>
        public void Connect()
        {
            try
            {
                if (_server == "")
                    throw new Exception("No server has beedn set");
                if (_user == "")
                    throw new Exception("No username has been set");
                if (_main_sock != null)
                    if (_main_sock.Connected)
                        return;
                _main_sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Text made only of digits and dots goes through GetHostAddresses; any other text
                // is resolved as a host name through GetHostEntry.
                if (Regex.Match(_server, "^[0-9.]+$").Success)
                {
                    foreach (IPAddress mip in Dns.GetHostAddresses(_server))
                    {
                        if (mip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            _main_ip = new IPEndPoint(mip, _port);
                            break;
                        }
                    }
                }
                else
                {
                    foreach (IPAddress mip in Dns.GetHostEntry(_server).AddressList)
                    {
                        if (mip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            _main_ip = new IPEndPoint(mip, _port);
                            break;
                        }
                    }
                }
                _main_sock.Connect(_main_ip);
                if (ReadResponse() != 220)
                    Fail();
                SendCommand("USER " + _user);
                // 230 means logged in without a password. 331 means a password is required and
                // sends PASS, which must answer 230. Any other code disconnects and throws with
                // the reply.
                switch (ReadResponse())
                {
                    case 230:
                        break;
                    case 331:
                        if (_pass == "")
                        {
                            Disconnect();
                            throw new Exception("No password has been set");
                        }
                        SendCommand("PASS " + _pass);
                        if (ReadResponse() != 230)
                            Fail();
                        break;
                    default:
                        Disconnect();
                        throw new Exception(_responseStr);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Closes the data socket first, then sends QUIT and closes the control socket without
        /// waiting for the QUIT reply. Resetting the fields lets the next Connect start over.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                CloseDataSocket();
                if (_main_sock != null)
                {
                    if (_main_sock.Connected)
                    {
                        SendCommand("QUIT");
                        _main_sock.Close();
                    }
                    _main_sock = null;
                }
                _main_ip = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region LIST FILES
        /// <summary>
        /// Keeps the listing entries whose element 1 is not "&lt;DIR&gt;"; ListDirectories keeps
        /// the opposite set.
        /// </summary>
        public ArrayList ListFiles()
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (string[] parameters in List())
                {
                    if (parameters[1] != "<DIR>")
                        list.Add(parameters);
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region LIST DIRECTORIES
        public ArrayList ListDirectories()
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (string[] parameters in List())
                {
                    if (parameters[1] == "<DIR>")
                        list.Add(parameters);
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region CHANGE DIRECTORY
        public void ChangeDir(string dir)
        {
            try
            {
                Connect();
                SendCommand("CWD " + dir);
                if (ReadResponse() != 250)
                    throw new Exception(_responseStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region MAKE DIRECTORY
        /// <summary>
        /// Accepts 250 as well as 257 as success for directory creation.
        /// </summary>
        public void MakeDir(string dir)
        {
            try
            {
                Connect();
                SendCommand("MKD " + dir);
                switch (ReadResponse())
                {
                    case 250:
                    case 257:
                        break;
                    default:
                        throw new Exception(_responseStr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region REMOVE DIRECTORY
        public void RemoveDir(string dir)
        {
            try
            {
                Connect();
                SendCommand("RMD " + dir);
                if (ReadResponse() != 250)
                    throw new Exception(_responseStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Releases the components container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
