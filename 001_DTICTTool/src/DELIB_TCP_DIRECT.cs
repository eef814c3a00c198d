/*
 * Exchanges one request and one reply with a module over TCP port 9912. tcp_tx_send_rec_data puts
 * a six-byte header in front of a payload, connects, sends, reads one reply, checks and strips the
 * reply header, and leaves the payload at the start of the receive buffer. DapiTCPReadLong and
 * DapiTCPSpecialCmd build their own command payloads and send them through it, and
 * DAPI_SPECIAL_CMDEXT_GETMODULE_ID_FROM_TCP_MODULE builds on DapiTCPSpecialCmd. Each call opens a
 * new connection, and the only shared state is global_jobId. Every method returns 0 on success and
 * 1 on failure.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;


public class DELIB_TCP_DIRECT
{
    /// <summary>
    /// Job id written into byte 3 of each request header. The reply must carry it back at byte 4,
    /// and a reply with any other job id fails the call.
    /// </summary>
    public static byte global_jobId = 0xFF;
    

    /// <summary>
    /// Sends buffer_tx behind the header and puts the reply payload into buffer_rx. On success
    /// buffer_rx_length is the reply length minus the seven reply header bytes, so an 11-byte reply
    /// leaves 4 payload bytes at buffer_rx[0..3]. buffer_rx_length is set before the header check
    /// and shortened only after the check passes.
    /// </summary>
    public static uint tcp_tx_send_rec_data(string ip_adress_string, uint dt_packet_id_1, byte[] buffer_tx, byte[] buffer_rx, ref int buffer_rx_length)
    {
        Int32 port = 9912;                  // TCP-Server
        IPAddress addr = IPAddress.Parse(ip_adress_string);
        IAsyncResult connResult = null;
        int rx_length;
                
        // Header size. It is also sent as the header's length field, so bytes 4 and 5 are always
        // 0x00 and 0x06, whatever the payload length.
        uint tx_size = 6;

        byte[] buffer_tx_new = new byte[tx_size+ buffer_tx.Length];
        Buffer.BlockCopy(buffer_tx, 0, buffer_tx_new, (int)tx_size, buffer_tx.Length);

        uint tx_size_cnt = 0;
        buffer_tx_new[tx_size_cnt++] = 99;
        buffer_tx_new[tx_size_cnt++] = 154;
        // Only the low byte of the packet id is sent. The reply must carry it with bit 7 set, so
        // packet id 1 comes back as 0x81.
        buffer_tx_new[tx_size_cnt++] = (byte)dt_packet_id_1;
        buffer_tx_new[tx_size_cnt++] = global_jobId;
        buffer_tx_new[tx_size_cnt++] = (byte)((tx_size >> 8) & 0xFF);
        buffer_tx_new[tx_size_cnt++] = (byte)((tx_size >> 0) & 0xFF);

        // STEP 1: Start server connection

        Socket socket = new Socket(addr.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
        try
        {
            connResult = socket.BeginConnect(addr, port, null, null);
        }
        catch (Exception e)
        {
            return 1;
        }


        bool success;

        try
        {
            // Wait for 200 milliseconds.
            success = connResult.AsyncWaitHandle.WaitOne(200, true);
        }
        catch (Exception e)
        {
            
            return 1;
        }


        // The connect gets at most 200 ms through the wait above, and socket.Connected then
        // decides whether to go on. If it is not connected, the socket is closed and the call
        // fails.
        if (socket.Connected)
        {
            socket.EndConnect(connResult);
        }
        else
        {
            // NOTE, MUST CLOSE THE SOCKET

            socket.Close();
            return 1;
        }


        // STEP 2: Send command 99 with 3A header

        NetworkStream stream = new NetworkStream(socket, true);
        
        try
        {
            stream.Write(buffer_tx_new, 0, buffer_tx_new.Length);
        }
        catch (Exception e)
        {
            return 1;
        }
        // A read that gets nothing within 200 ms throws. The catch below turns that into rx_length
        // -1, which fails the call.
        stream.ReadTimeout = 200;

        try
        {
            // A single Read returns only what has arrived so far, up to buffer_rx.Length bytes, so
            // the whole reply must come in this one read.
            rx_length = stream.Read(buffer_rx, 0, buffer_rx.Length);
        }
        catch (Exception e)
        {
            rx_length = -1;
        }


        // The stream was created owning the socket, so disposing it also closes the connection.
        stream.Dispose();


        // Check return value
        if (rx_length < 0)
        {
           
            return 1;
        }
        buffer_rx_length = rx_length;



        // Reply header check: bytes 0 and 1 must be 99 and 154, byte 2 must be the packet id with
        // bit 7 set, and byte 4 must be the job id. Byte 3 is skipped. Any mismatch fails the
        // call.
        uint error_cnt = 0;
        uint rx_cnt = 0;

        // check 3a command
        if (buffer_rx[rx_cnt++] != 99) { error_cnt++; } // 3a command_id 
        if (buffer_rx[rx_cnt++] != 154) { error_cnt++; }   // 3a command_id 
        if (buffer_rx[rx_cnt++] != (0x80 | dt_packet_id_1)) { error_cnt++; } // dt_packet_id  
        rx_cnt++;// ignore highbyte of uint16 submodule_datalength 
        if (buffer_rx[rx_cnt++] != global_jobId) { error_cnt++;  } // job id  
        if (error_cnt > 0)
        {
            return 1;
        }

        // remove 99.154 3a header, so that the rx-buffer is in the same format as for the serial-command (via RS232)

        buffer_rx_length = buffer_rx_length - 7;
        // A reply shorter than the seven header bytes has no payload and fails.
        if (buffer_rx_length < 0)
        {
            return 1;
        }
        // Moves the payload down over the header, so callers read it from index 0.
        Buffer.BlockCopy(buffer_rx, 7, buffer_rx, 0, buffer_rx_length);





        return 0;
    }


    /// <summary>
    /// Reads a 32-bit value using packet id 1. The request is 'X', 'R', 'L' and then the address
    /// high byte first, seven bytes in all. The first four reply payload bytes form data, lowest
    /// byte first.
    /// </summary>
    public static uint DapiTCPReadLong(string ip_adress_string, uint adress, ref uint data)
    {
        uint rx_cnt = 0;

        bool DUMMY_DATA_AVAILABLE = true;

        uint tx_size = 4;
        // The flag is always true here, so tx_size is 7, which matches the seven bytes written
        // below.
        if (DUMMY_DATA_AVAILABLE) tx_size = tx_size + 3;


        byte[] tx_buffer;
        uint tx_cnt = 0;
        tx_buffer = new byte[tx_size];
    


        // Fill tx-data
        if (DUMMY_DATA_AVAILABLE) tx_buffer[tx_cnt++] = ((byte)'X');  // dummy byte for Direct-Commands (read from idle mode via dapi-command)
        tx_buffer[tx_cnt++] = ((byte)'R');
        tx_buffer[tx_cnt++] = ((byte)'L');
        if (DUMMY_DATA_AVAILABLE)
        {
            tx_buffer[tx_cnt++] = ((byte)((adress >> 24) & 0xFF));
            tx_buffer[tx_cnt++] = ((byte)((adress >> 16) & 0xFF));
        }

        tx_buffer[tx_cnt++] = ((byte)((adress >>  8) & 0xFF));
        tx_buffer[tx_cnt++] = ((byte)((adress >>  0) & 0xFF));

        if (tx_cnt != tx_size)
        {
            System.Windows.Forms.MessageBox.Show("tx_cnt != tx_size ERROR - " + tx_cnt.ToString() + " != " + tx_size.ToString());
        }

        byte[] rx_buffer = new byte[1024];
        int rx_size = 0;


        // Send / Rx-Data
        uint ret_value = tcp_tx_send_rec_data(ip_adress_string, 1, tx_buffer, rx_buffer, ref rx_size);
        // If the exchange fails, data is left unchanged.
        if (ret_value != 0)
        {
            return 1;
        }

        
        // Example: payload bytes 0x78 0x56 0x34 0x12 give data = 0x12345678.
        data = (uint)rx_buffer[rx_cnt + 3] << 24 & 0xFF000000;
        data = data | (uint)rx_buffer[rx_cnt + 2] << 16 & 0x00FF0000;
        data = data | (uint)rx_buffer[rx_cnt + 1] << 8 & 0x0000FF00;
        data = data | (uint)rx_buffer[rx_cnt + 0] & 0x000000FF;

        return 0;
    }



    /// <summary>
    /// Sends 'Z', 'C', then cmd as two bytes high byte first, then buffer_tx, using packet id 4.
    /// For cmd 6 the prefix is 'Z','C',0x00,0x06. The reply payload ends up in buffer_rx exactly as
    /// tcp_tx_send_rec_data leaves it.
    /// </summary>
    public static uint DapiTCPSpecialCmd(string ip_adress_string, uint cmd, byte[] buffer_tx, ref byte[] buffer_rx, ref int buffer_rx_length)
    {
        uint tx_size_cnt = 0;



        byte[] buffer_tx_new = new byte[4 + buffer_tx.Length];
        Buffer.BlockCopy(buffer_tx, 0, buffer_tx_new, 4, buffer_tx.Length);

        buffer_tx_new[tx_size_cnt++] = ((byte)'Z');
        buffer_tx_new[tx_size_cnt++] = ((byte)'C');   // cmd = net_special_cmd
        buffer_tx_new[tx_size_cnt++] = (byte)((cmd >> 8) & 0xFF);       // new_cmd (high) 
        buffer_tx_new[tx_size_cnt++] = (byte)((cmd >> 0) & 0xFF);   // new_cmd (low)



        uint ret_value = tcp_tx_send_rec_data(ip_adress_string, 4, buffer_tx_new, buffer_rx, ref buffer_rx_length);
        if (ret_value != 0)
        {
            return 1;
        }



        return 0;
    }


    public static uint DAPI_SPECIAL_CMDEXT_GETMODULE_ID_FROM_TCP_MODULE(string ip_adress_string, ref uint module_id)
    {
        uint ret_value;
        string dummy_string = "";
        byte[] ArrayBufferNetTXRX = new byte[256];
        int cnt = 0;
        
        uint LocalHHighByte;
        uint LowHWord;
        byte[] tx_buffer = new byte[0];
        byte[] rx_buffer = new byte[1024];

        // Get modul ID
        ret_value = DELIB_TCP_DIRECT.DapiTCPSpecialCmd(ip_adress_string, 6, tx_buffer, ref rx_buffer, ref cnt);
        if (ret_value == 0)
        {
            // Sends special command 6 with an empty payload. If payload byte 106 is 1, bytes 108
            // and 107 go to DapiInternCommand and its result becomes module_id. Otherwise
            // module_id is unchanged and 0 is still returned; only a failed exchange returns 1.
            if (rx_buffer[106] == 1)
            {
                LocalHHighByte = rx_buffer[108];
                LowHWord = rx_buffer[107];
                
                // check bootloaderID
                module_id = DeLib.DeLibNETExtended.DapiInternCommand(15, dummy_string, dummy_string, ArrayBufferNetTXRX, LocalHHighByte, ref LowHWord, true);
            }
        }
        else
        {
            return 1;
        }

        return 0;
    }

}
