/*
 * Payload of the StateChanged event: a file path, a list of resource strings and an image. All are
 * set once, but the list itself stays mutable.
 */
using System.Collections.Generic;

namespace Common.ImageProcessing.Primitives
{
    public readonly struct CreatedImageState
    {
        public string FilePath { get; }
        public List<string> Resources { get; }
        public ICommonImageInfo Image { get; }

        public CreatedImageState(string filePath, List<string> resources, ICommonImageInfo image)
        {
            FilePath = filePath;
            Resources = resources;
            Image = image;
        }
    }
}
