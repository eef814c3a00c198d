/*
 * Tests the network side of the tool: the XML list of module addresses, the driver settings kept
 * through DT_RegistryFunctions, and direct TCP reads from a NET module. For the TCP test,
 * NetModuleListener listens on loopback port 9912 and answers each request from a simulated module
 * opened in a DtSandbox, computing every reply live from that module's handle. Its background
 * thread serves one request per connection and ends when Dispose stops the listener. A test can
 * set the public JobIdAnswered between requests so that later replies carry a job id the client
 * did not send.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DeLib;
using Xunit;

namespace Embedded.Tests.DtJobs
{
    /// <summary>
    /// Stand-in for a NET module's direct TCP service on 127.0.0.1:9912, answering as the tool
    /// sends and reads it: "XRL" + address (packet 1) gives the long at that address of the
    /// simulated module behind it; "ZC" + command 6 (packet 4) gives its bootloader ID at reply
    /// bytes 106..108. Each reply: 99, 154, packet id | 0x80, 0, job id, 0, 0, data.
    /// </summary>
    public sealed class NetModuleListener : IDisposable
    {
        /// <summary>
        /// The port is fixed, so a second listener started while one is still running fails in
        /// Start.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 9912);
        /// <summary>
        /// Handle of the simulated module; every answered request is turned into a DeLib call on
        /// it.
        /// </summary>
        private readonly uint handle;
        /// <summary>
        /// Public and writable so a test can change it while the server thread is running; the
        /// thread reads it again for each reply.
        /// </summary>
        public byte JobIdAnswered = 0;      // 0: the job id of the request

        public NetModuleListener(uint moduleHandle)
        {
            handle = moduleHandle;
            // Start is called before the thread exists, so a client connecting right away is
            // queued rather than refused.
            listener.Start();
            // A background thread does not keep the test process alive if Dispose is never
            // reached.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                // Once Dispose calls Stop, the blocked AcceptTcpClient throws, and returning here
                // is how the thread ends.
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    byte[] rx = new byte[1024];
                    // A single Read is done, and the request is parsed from whatever this one read
                    // returned; the zero-filled 1024-byte buffer means indexes 6 to 12 are in
                    // range even for a short request.
                    int n = stream.Read(rx, 0, rx.Length);
                    // A request that is too short or has the wrong header gets no reply: continue
                    // leaves the using block and closes the connection.
                    if (n < 6 || rx[0] != 99 || rx[1] != 154) continue;
                    byte[] data = new byte[0];
                    // The address arrives big-endian in bytes 9..12, so 0x1234 is sent as 00 00 12
                    // 34. The long goes back in the host's byte order, so on x86 the value
                    // 0x12345678 is sent as 78 56 34 12.
                    if (rx[2] == 1 && rx[6] == 'X' && rx[7] == 'R' && rx[8] == 'L')
                        data = BitConverter.GetBytes(DeLibNET.DapiReadLong(handle, (uint)(rx[9] << 24 | rx[10] << 16 | rx[11] << 8 | rx[12])));
                    else if (rx[2] == 4 && rx[6] == 'Z' && rx[7] == 'C' && (rx[8] << 8 | rx[9]) == 6)
                    {
                        // The array has 109 bytes so that indexes 106..108 exist; every other byte
                        // stays zero.
                        data = new byte[109];
                        // The bootloader ID is BOOTLOADER_ID_BASE plus the module ID read through
                        // GET_MODULE_CONFIG, and its low 16 bits are stored little-endian at 107
                        // and 108.
                        uint bootloader = DeLibNETExtended.BOOTLOADER_ID_BASE + DeLibNET.DapiSpecialCommand(handle, DT_SPECIAL_CMD.GET_MODULE_CONFIG, DT_SPECIAL_GET_MODULE_CONFIG_PAR.MODULE_ID, 0, 0);
                        data[106] = 1;
                        data[107] = (byte)bootloader;
                        data[108] = (byte)(bootloader >> 8);
                    }
                    // The 7-byte header echoes the packet id with 0x80 set and echoes the
                    // request's job id from byte 3 unless JobIdAnswered is nonzero. An
                    // unrecognised request gets the header with no data.
                    byte[] reply = new byte[] { 99, 154, (byte)(rx[2] | 0x80), 0, JobIdAnswered == 0 ? rx[3] : JobIdAnswered, 0, 0 }.Concat(data).ToArray();
                    stream.Write(reply, 0, reply.Length);
                }
            }
        }

        /// <summary>
        /// Stopping the listener is what ends Serve, through the exception in AcceptTcpClient.
        /// </summary>
        public void Dispose() { listener.Stop(); }
    }

    /// <summary>Jobs 14-16: the list of network modules, the driver's settings and direct TCP to a NET module.</summary>
    public class NetworkSettingsTests
    {
        /// <summary>
        /// All fields except the host are fixed, so the load test can compare every field of a
        /// reloaded entry against known values.
        /// </summary>
        static DT_ICT_IPXML.IP_address Entry(string host) { return new DT_ICT_IPXML.IP_address { ip_hostname = host, port = 9912, timeout = 5000, encryption_type = 1, encryption_password_user = "u" }; }

        [Fact]
        public void Module_IP_list_is_saved_as_XML_and_loaded_back_and_finds_duplicates_but_not_the_entry_itself()
        {
            using (var box = new DtSandbox())
            {
                // Deletes entry 0 until the call stops returning 0, which empties the in-memory
                // list left by earlier tests.
                while (DT_ICT_IPXML.ConfigDeleteEntry(0) == 0) { }
                // In a fresh sandbox no XML file exists yet, and loading it reports 1.
                Assert.Equal(1u, DT_ICT_IPXML.ConfigLoadXML());
                DT_ICT_IPXML.ConfigAddEntry(Entry("127.0.0.1"));
                DT_ICT_IPXML.ConfigAddEntry(Entry("net-module.local"));
                Assert.Equal(0u, DT_ICT_IPXML.ConfigSaveXML());
                Assert.Contains("<ip_hostname>net-module.local</ip_hostname>", File.ReadAllText(Path.Combine(box.EvnolioData, "delib_eth_ip_address_config.xml")));

                // Only the in-memory list loses 127.0.0.1. After the load, net-module.local is
                // back at index 1, which shows that loading replaces the list with the saved
                // file's contents.
                DT_ICT_IPXML.ConfigDeleteEntry(0);
                Assert.Equal(0u, DT_ICT_IPXML.ConfigLoadXML());
                var entry = new DT_ICT_IPXML.IP_address();
                Assert.Equal(0u, DT_ICT_IPXML.ConfigGetEntry(1, ref entry));
                Assert.Equal(new object[] { "net-module.local", 9912u, 5000u, 1u, "u" }, new object[] { entry.ip_hostname, entry.port, entry.timeout, entry.encryption_type, entry.encryption_password_user });
                // The index is preset to 9 so the assert proves that GetIndexOfIP wrote it.
                uint index = 9;
                Assert.True(DT_ICT_IPXML.GetIndexOfIP(ref index, "net-module.local"));
                Assert.Equal(1u, index);
                // The search skips the entry at the given index itself, so starting from 1 finds
                // no duplicate, while starting from 0 finds the entry at 1.
                Assert.False(DT_ICT_IPXML.ConfigIpAlreadyExist(1, "net-module.local"));
                Assert.True(DT_ICT_IPXML.ConfigIpAlreadyExist(0, "net-module.local"));
                // The list holds two entries, so index 2 is past the end and both set and get
                // report 1.
                Assert.Equal(1u, DT_ICT_IPXML.ConfigSetEntry(2, entry));
                Assert.Equal(1u, DT_ICT_IPXML.ConfigGetEntry(2, ref entry));
            }
        }

        [Fact]
        public void Driver_settings_are_written_verified_by_reading_back_and_give_COM_port_and_free_module_number()
        {
            const string key = "DELIB-CONFIG\\ETH\\Config";
            string value = "";
            uint word = 0;
            Assert.Equal(0u, DT_RegistryFunctions.dt_registry_write_string(key, DT_RegistryFunctions.RegistryParams.HOSTNAME, "net-module.local", true));
            Assert.Equal(0u, DT_RegistryFunctions.dt_registry_read_string(key, DT_RegistryFunctions.RegistryParams.HOSTNAME, ref value, true));
            Assert.Equal("net-module.local", value);
            // Writing an empty password is refused with 1.
            Assert.Equal(1u, DT_RegistryFunctions.dt_registry_write_string(key, DT_RegistryFunctions.RegistryParams.PASSWORD, "", true));
            // Reading a value name that does not exist reports 1.
            Assert.Equal(1u, DT_RegistryFunctions.dt_registry_read_word(key, "Unknown", ref word, true));
            Assert.Equal(0u, DT_RegistryFunctions.CheckRegistryReadWriteAllowed());

            // Each module type has its own key, holding EnabledN and PortN values for module
            // number N.
            string root = "DELIB\\Modules\\" + DT_MODULE_IDS.USB_CAN2 + "\\";
            DT_RegistryFunctions.dt_registry_write_word(root, "Enabled0", 1, true);
            DT_RegistryFunctions.dt_registry_write_word(root, "Enabled1", 1, true);
            DT_RegistryFunctions.dt_registry_write_word(root, "Port1", 7, true);
            // Module 1 is enabled with port 7, so it reports 7. Module 2 has no values and reports
            // 0. Modules 0 and 1 are taken, so the first free number is 2.
            Assert.Equal(7u, DT_RegistryFunctions.GetRegistryCOMPort(DT_MODULE_IDS.USB_CAN2, 1));
            Assert.Equal(0u, DT_RegistryFunctions.GetRegistryCOMPort(DT_MODULE_IDS.USB_CAN2, 2));
            Assert.Equal(2u, DT_RegistryFunctions.RegistryGetFirstFreeModuleNr(DT_MODULE_IDS.USB_CAN2));
            // Disabling module 1 makes its port read 0 even though Port1 still holds 7, and module
            // number 1 becomes the first free number.
            DT_RegistryFunctions.dt_registry_write_word(root, "Enabled1", 0, true);
            Assert.Equal(0u, DT_RegistryFunctions.GetRegistryCOMPort(DT_MODULE_IDS.USB_CAN2, 1));
            Assert.Equal(1u, DT_RegistryFunctions.RegistryGetFirstFreeModuleNr(DT_MODULE_IDS.USB_CAN2));
        }

        [Fact]
        public void Direct_TCP_reads_a_long_and_the_module_ID_of_the_NET_module_and_fails_on_a_wrong_or_missing_answer()
        {
            using (var box = new DtSandbox())
            {
                uint h = box.Open(DT_MODULE_IDS.NET_ETH_FULL);
                // Writes the value that the listener's DapiReadLong will return for address
                // 0x1234.
                DeLibNET.DapiWriteLong(h, 0x1234, 0x12345678);
                uint data = 0, id = 0;
                using (var module = new NetModuleListener(h))
                {
                    Assert.Equal(0u, DELIB_TCP_DIRECT.DapiTCPReadLong("127.0.0.1", 0x1234, ref data));
                    Assert.Equal(0x12345678u, data);
                    Assert.Equal(0u, DELIB_TCP_DIRECT.DAPI_SPECIAL_CMDEXT_GETMODULE_ID_FROM_TCP_MODULE("127.0.0.1", ref id));
                    Assert.Equal(DT_MODULE_IDS.NET_ETH_FULL, id);

                    // From here on, replies carry job id 0x42 instead of the request's id, so the
                    // read fails with 1. Data was preset to 1 so the assert shows it was left
                    // untouched.
                    module.JobIdAnswered = 0x42;
                    data = 1;
                    Assert.Equal(1u, DELIB_TCP_DIRECT.DapiTCPReadLong("127.0.0.1", 0x1234, ref data));
                    Assert.Equal(1u, data);
                }
                // With the listener disposed, nothing answers on 9912, and the ID query reports 1.
                Assert.Equal(1u, DELIB_TCP_DIRECT.DAPI_SPECIAL_CMDEXT_GETMODULE_ID_FROM_TCP_MODULE("127.0.0.1", ref id));
            }
        }
    }
}
