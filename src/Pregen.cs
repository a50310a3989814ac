using IDesign;
