/*
 * A plain mutable holder for two double coordinates, Long and Lat.
 */
namespace FyberPlugin
{
	public class Location
	{
		public double Long { get; set; }
		public double Lat { get; set; }
	}
}
