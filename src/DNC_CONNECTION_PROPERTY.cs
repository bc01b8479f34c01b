/*
 * Keys 0 to 15 for connection settings: host and port, then serial line settings (speed, data
 * bits, stop bits, parity, DTR check), then the LSV_ and DIO_ prefixed groups.
 */
namespace AlroNix
{
	public enum DNC_CONNECTION_PROPERTY
	{
		DNC_CP_HOST = 0, 	
		DNC_CP_PORT = 1, 	
		DNC_CP_LSV_AUTODETECT = 2, 	
		DNC_CP_SPEED = 3, 	
		DNC_CP_DATABITS = 4, 	
		DNC_CP_STOPBITS = 5, 	
		DNC_CP_PARITY = 6, 	
		DNC_CP_CHECK_DTR = 7, 	
		DNC_CP_LSV_DELAY = 8, 	
		DNC_CP_LSV_RETRIES = 9, 	
		DNC_CP_LSV_OPTIONS = 10, 	
		DNC_CP_LSV_TX_TIMEOUT = 11, 	
		DNC_CP_LSV_RX_TIMEOUT = 12, 	
		DNC_CP_DIO_PROTOCOL = 13, 	
		DNC_CP_DIO_FLOWCTRL = 14, 	
		DNC_CP_DIO_LEADERLENGTH = 15, 	
	}
}
