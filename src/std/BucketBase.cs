namespace std
{
	// The base that an iterator is copied through.
	internal struct BucketBase
	{
	}
}
