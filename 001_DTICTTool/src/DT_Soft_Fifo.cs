/*
 * Keeps one byte ring buffer of 2048 slots in static fields, so all callers share the same queue.
 * tx_byte writes at wr_ptr and rx_byte reads at rd_ptr, each wrapping modulo the size. One slot
 * always stays unused so that equal pointers mean empty, which caps the content at 2047 bytes.
 * FIFO_XXX_DEF_init discards anything queued.
 */
using System.Windows.Forms;


public class DT_Soft_Fifo
{
    private const int FIFO_XXX_DEF_BUFSIZ = 2048;

    private static byte[] FIFO_XXX_DEF_BUFF = new byte[FIFO_XXX_DEF_BUFSIZ];

    private static uint FIFO_XXX_DEF_rd_ptr;
    private static uint FIFO_XXX_DEF_wr_ptr;

    public static uint FIFO_XXX_DEF_rx_get_bytes_available()
    {
        uint val;

        // Available bytes are the 2047-byte capacity minus the free space.
        val = (FIFO_XXX_DEF_BUFSIZ - 1) - FIFO_XXX_DEF_tx_get_bytes_free();

        return val;
    }

    public static uint FIFO_XXX_DEF_tx_get_bytes_free()
    {
        uint val = 0;

        if (FIFO_XXX_DEF_wr_ptr > FIFO_XXX_DEF_rd_ptr)
        {
            // Example: wr=10, rd=5 gives 2048-5-1 = 2042 free, 5 available.
            val = (FIFO_XXX_DEF_BUFSIZ - (FIFO_XXX_DEF_wr_ptr - FIFO_XXX_DEF_rd_ptr)) - 1;
        }
        else if (FIFO_XXX_DEF_wr_ptr < FIFO_XXX_DEF_rd_ptr)
        {
            // Wrapped case: wr=3, rd=2040 gives 2040-3-1 = 2036 free, so 11 bytes are queued (8
            // before the end, 3 after).
            val = (FIFO_XXX_DEF_rd_ptr - FIFO_XXX_DEF_wr_ptr) - 1;
        }
        else
        {
            // rd_ptr == wr_ptr
            val = FIFO_XXX_DEF_BUFSIZ - 1;
        }
        return val;
    }

    public static uint FIFO_XXX_DEF_tx_byte(byte data_byte_in)
    {
        uint status = 0;

        if(FIFO_XXX_DEF_tx_get_bytes_free() != 0)
        {
            FIFO_XXX_DEF_BUFF[FIFO_XXX_DEF_wr_ptr] = data_byte_in;
            FIFO_XXX_DEF_wr_ptr = (FIFO_XXX_DEF_wr_ptr+1) % FIFO_XXX_DEF_BUFSIZ;
        }
        else
        {
            // Returns 1 when the buffer is full; the byte is dropped.
            status = 1;
        }
        return status;
    }

    public static uint FIFO_XXX_DEF_rx_byte(ref byte data_byte_out)
    {
        uint status = 0;
        // Zeroed first so the caller gets 0 and status 1 when the buffer is empty.
        data_byte_out = 0;
        if(FIFO_XXX_DEF_rx_get_bytes_available() != 0)
        {
            data_byte_out = FIFO_XXX_DEF_BUFF[FIFO_XXX_DEF_rd_ptr];
            FIFO_XXX_DEF_rd_ptr = (FIFO_XXX_DEF_rd_ptr+1) % FIFO_XXX_DEF_BUFSIZ;
        }
        else
        {
            status = 1;
        }
        return status;
    }

    public static void FIFO_XXX_DEF_init()
    {
        FIFO_XXX_DEF_rd_ptr = 0;
        FIFO_XXX_DEF_wr_ptr = 0;
    }

}
