/*
 * One onboarding slide: two title lines, a description and an image.
 */
namespace MireRix.Demo.Models
{
    public class OnboardingItem
    {
        public string Title1 { get; set; }
        public string Title2 { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
    }
}
