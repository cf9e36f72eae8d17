/*
 * Pairs a category's numeric Id with its display Name, in the OpenAudio.Data.Api namespace.
 */
namespace OpenAudio.Data.Api
{
    public class CategoryDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
