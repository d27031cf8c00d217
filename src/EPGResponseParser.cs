// The native parser; its EPGXmlParser stays at offset 0 for the cast in EPGResponseParser_m.Parse.
internal struct EPGResponseParser
{
	public EPGXmlParser parser;
}
