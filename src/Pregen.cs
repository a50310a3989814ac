using IDesign;

namespace IDesign {
}
